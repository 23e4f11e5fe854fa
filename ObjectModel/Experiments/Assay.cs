using System;
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.ObjectModel.Experiments
{
    /// <summary>
    /// The part of an experiment run for one assay profile.
    /// </summary>
    [Serializable]
    public class Assay : ObjectModelBase
    {
        public ApplicationMode ApplicationMode { get; set; }

        public RalsatraVersion ProfileVersion { get; set; }

        public string ProfileName { get; set; }

        /// <summary>
        /// The key of the assay profile this assay was made from.
        /// </summary>
        public AssayProfileKey AssayProfileKey
        {
            get { return new AssayProfileKey { AssayProfileName = ProfileName, Version = ProfileVersion, ApplicationMode = ApplicationMode }; }
        }

        public List<Sample> Samples { get; } = new List<Sample>();
    }
}
