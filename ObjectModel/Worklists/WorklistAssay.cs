/*
 * Serializable worklist entry that pairs an assay profile, given by short name and by key, with
 * plugin data and an assay kit; none of the four is checked for null.
 */
using System;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Worklists.PluginData;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Worklists
{
    [Serializable]
    public class WorklistAssay : ObjectModelBase
    {
        public string AssayProfileShortName { get; set; }

        public AssayProfileKey AssayProfileKey { get; set; }

        public WorklistAssayPluginData WorklistAssayPluginData { get; set; }

        public AssayKit AssayKit { get; set; }
    }
}
