using System;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    /// <summary>
    /// Names an acquisition of a run profile: the channel, the cycling or melt entry (1-based, each
    /// kind counted on its own) and the cycling step (1-based, 0 for melt). Keys with equal parts are equal.
    /// </summary>
    [Serializable]
    public class AcquisitionSetupKey : ObjectModelBase
    {
        public string ChannelSetupName { get; set; }

        public int RunProfileEntryIndex { get; set; }

        public RunProfileEntryType RunProfileEntryType { get; set; }

        public int CyclingStepNumber { get; set; }

        public AcquisitionSetupKey DeepCloneWithoutPersistenceInformation()
        {
            return (AcquisitionSetupKey)CloneWithoutPersistenceInformation();
        }

        public override bool Equals(object obj)
        {
            var other = obj as AcquisitionSetupKey;
            return other != null && ChannelSetupName == other.ChannelSetupName && RunProfileEntryIndex == other.RunProfileEntryIndex
                   && RunProfileEntryType == other.RunProfileEntryType && CyclingStepNumber == other.CyclingStepNumber;
        }

        public override int GetHashCode()
        {
            return ((ChannelSetupName == null ? 0 : ChannelSetupName.GetHashCode()) * 31 + RunProfileEntryIndex) * 31
                   + (int)RunProfileEntryType * 7 + CyclingStepNumber;
        }

        public static bool operator ==(AcquisitionSetupKey left, AcquisitionSetupKey right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AcquisitionSetupKey left, AcquisitionSetupKey right)
        {
            return !Equals(left, right);
        }
    }
}
