using System;
using System.Collections.Generic;
using System.Linq;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    /// <summary>
    /// The thermal and optical program of a run: auto-gain settings, channels and the ordered entries.
    /// </summary>
    [Serializable]
    public class RunProfile : ObjectModelBase
    {
        public bool AutoGainBefore { get; set; }

        public bool SetAutoGainTemperature { get; set; }

        public int AutoGainTemperature { get; set; }

        public IRalsatraObservableList<ChannelSetup> ChannelSetups { get; } = new RalsatraObservableList<ChannelSetup>();

        public IRalsatraObservableList<RunProfileEntry> RunProfileEntries { get; } = new RalsatraObservableList<RunProfileEntry>();

        /// <summary>
        /// The keys of every cycling step and every melt entry, in entry order.
        /// </summary>
        public IEnumerable<AcquisitionSetupKey> AllAcquisitionSetupKeys()
        {
            return RunProfileEntries.SelectMany(entry => entry.AcquisitionSetupKeysOfEntry());
        }

        /// <summary>
        /// Sets each entry's ShortAcquisitionNames to the names of the channels it acquires, for display.
        /// </summary>
        public void FillShortAcquisitionNames()
        {
            foreach (var entry in RunProfileEntries)
            {
                entry.ShortAcquisitionNames = string.Join(", ", entry.AcquisitionSetupKeysOfEntry().Select(key => key.ChannelSetupName).Distinct());
            }
        }

        public RunProfile DeepCloneWithoutPersistenceInformation()
        {
            return (RunProfile)CloneWithoutPersistenceInformation();
        }
    }
}
