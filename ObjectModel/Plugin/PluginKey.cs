using System;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.ObjectModel.Plugin
{
    /// <summary>
    /// Identifies a plugin by name, version and application mode.
    /// </summary>
    [Serializable]
    public class PluginKey : ObjectModelBase
    {
        public string Name { get; set; }

        public RalsatraVersion Version { get; set; }

        public ApplicationMode ApplicationMode { get; set; }
    }
}
