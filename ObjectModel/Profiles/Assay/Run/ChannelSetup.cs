using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    /// <summary>
    /// An optical channel: excitation source and detection wavelengths with their units, gain and auto-gain.
    /// </summary>
    [Serializable]
    public class ChannelSetup : ObjectModelBase
    {
        public string Name { get; set; }

        public int Source { get; set; }

        public string SourceUnit { get; set; }

        public int Detector { get; set; }

        public string DetectorUnit { get; set; }

        public double Gain { get; set; }

        public AutoGain AutoGain { get; set; }

        public ChannelSetup DeepCloneWithoutPersistenceInformation()
        {
            return (ChannelSetup)CloneWithoutPersistenceInformation();
        }
    }
}
