/*
 * Holds auto-gain settings as two minimum and maximum pairs, one for the gain and one for the
 * sample target, plus a tube position.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class AutoGain : ObjectModelBase
    {
        public double MinimumGain { get; set; }

        public double MaximumGain { get; set; }

        public double MinimumSampleTarget { get; set; }

        public double MaximumSampleTarget { get; set; }

        public int TubePosition { get; set; }
    }
}
