using System;
using Elvarel.ObjectModel.Experiments.RunResult;
using Elvarel.ObjectModel.Profiles.Assay.Run;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments
{
    /// <summary>
    /// The raw data one tube gave for one acquisition of the run profile.
    /// </summary>
    [Serializable]
    public class Acquisition : ObjectModelBase
    {
        public AcquisitionSetupKey AcquisitionSetupKey { get; set; }

        public RawData RawData { get; set; }

        public Acquisition DeepClone()
        {
            return (Acquisition)Clone();
        }
    }
}
