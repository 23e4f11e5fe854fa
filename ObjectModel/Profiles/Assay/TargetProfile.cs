/*
 * Serializable object-model class for one target: its name, its target type, the key of an
 * acquisition setup and a default unit.
 */
using System;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay
{
    [Serializable]
    public class TargetProfile : ObjectModelBase
    {
        public string Name { get; set; }

        public TargetType TargetType { get; set; }

        public AcquisitionSetupKey AcquisitionSetupKey { get; set; }

        public TargetUnit DefaultUnit { get; set; }
    }
}
