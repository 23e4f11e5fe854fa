using System;
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// A sample of an assay profile, spanning NumberOfTubes tubes; its target keys place the targets on them.
    /// </summary>
    [Serializable]
    public class SampleProfile : ObjectModelBase
    {
        public string Name { get; set; }

        public ControlType ControlType { get; set; }

        public SampleType SampleType { get; set; }

        public int? NumberOfTubes { get; set; }

        public List<TargetProfileKey> TargetProfileKeys { get; } = new List<TargetProfileKey>();
    }
}
