/*
 * A melt entry of a run profile: temperature range and step, hold time, rotor speed, LED and gain
 * options, and an observable list of acquisition setup keys. Unlike a cycling entry, its keys sit
 * directly on the entry rather than on steps, and its override of AcquisitionSetupKeysOfEntry
 * returns that list so RunProfile includes it when it gathers keys.
 */
using System;
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class MeltRunProfileEntry : RunProfileEntry
    {
        public double StartTemperature { get; set; }

        public double EndTemperature { get; set; }

        public double TemperatureStep { get; set; }

        public int HoldTime { get; set; }

        public int RotorSpeed { get; set; }

        public bool KeepLEDOn { get; set; }

        public bool IsGainOptimization { get; set; }

        public double AutoGainUpperLimit { get; set; }

        /// <summary>
        /// Created with the entry and has no setter, so callers add keys rather than replace the
        /// list.
        /// </summary>
        public IRalsatraObservableList<AcquisitionSetupKey> AcquisitionSetupKeys { get; } = new RalsatraObservableList<AcquisitionSetupKey>();

        public MeltRunProfileEntry DeepCloneWithoutPersistenceInformation()
        {
            return (MeltRunProfileEntry)CloneWithoutPersistenceInformation();
        }

        internal override IEnumerable<AcquisitionSetupKey> AcquisitionSetupKeysOfEntry()
        {
            // Returns the list itself rather than a copy, so keys added later appear when the
            // result is enumerated.
            return AcquisitionSetupKeys;
        }
    }
}
