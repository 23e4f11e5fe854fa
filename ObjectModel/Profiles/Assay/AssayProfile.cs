/*
 * Models an assay definition with its identity parts, plugin key, run profile and lists of sample
 * and target profiles. AssayProfileKey is built afresh from Name, Version and ApplicationMode on
 * each read, so it tracks later changes to those properties, and two profiles can be matched by
 * comparing their keys with the key's value equality. GetSampleProfileByName searches
 * SampleProfiles by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// An assay definition: its samples in tube order, its targets and the run profile it needs.
    /// </summary>
    [Serializable]
    public class AssayProfile : ObjectModelBase
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public RalsatraVersion Version { get; set; }

        public ApplicationMode ApplicationMode { get; set; }

        public AssayProfileKey AssayProfileKey
        {
            // A new key on every read: changing the returned key does not change this profile, and
            // two reads give distinct but equal objects.
            get { return new AssayProfileKey { AssayProfileName = Name, Version = Version, ApplicationMode = ApplicationMode }; }
        }

        public PluginKey PluginKey { get; set; }

        public RunProfile RunProfile { get; set; }

        public bool IsQuantitative { get; set; }

        /// <summary>
        /// Created with the profile and never replaced; its order is the tube order the summary
        /// refers to.
        /// </summary>
        public List<SampleProfile> SampleProfiles { get; } = new List<SampleProfile>();

        public List<TargetProfile> TargetProfiles { get; } = new List<TargetProfile>();

        public SampleProfile GetSampleProfileByName(string name)
        {
            // Exact, case-sensitive ordinal match; returns the first profile with that name, or
            // null when none matches or the list is empty.
            return SampleProfiles.FirstOrDefault(sampleProfile => sampleProfile.Name == name);
        }
    }
}
