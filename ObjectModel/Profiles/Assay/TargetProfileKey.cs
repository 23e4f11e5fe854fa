using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay
{
    /// <summary>
    /// A target of a sample profile at a 1-based tube position inside the sample.
    /// </summary>
    [Serializable]
    public class TargetProfileKey : ObjectModelBase
    {
        public string TargetProfileName { get; set; }

        public int? RelativeTubePosition { get; set; }

        public bool IsQuantificationReference { get; set; }

        public double? GivenConcentration { get; set; }
    }
}
