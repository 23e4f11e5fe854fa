/*
 * A cycling entry of a run profile with a repetition count and an observable, ordered list of
 * steps. Its override of AcquisitionSetupKeysOfEntry exposes the keys of all its steps, which
 * RunProfile gathers across entries. The step list is created with the entry and has no setter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class CyclingRunProfileEntry : RunProfileEntry
    {
        public int NumberOfRepetitions { get; set; }

        public IRalsatraObservableList<CyclingStep> CyclingSteps { get; } = new RalsatraObservableList<CyclingStep>();

        public CyclingRunProfileEntry DeepCloneWithoutPersistenceInformation()
        {
            return (CyclingRunProfileEntry)CloneWithoutPersistenceInformation();
        }

        internal override IEnumerable<AcquisitionSetupKey> AcquisitionSetupKeysOfEntry()
        {
            // Flattens step by step in list order: steps holding a1 and b1, b2 yield a1, b1, b2.
            // The query is deferred, so it reflects the steps as they are when enumerated.
            return CyclingSteps.SelectMany(step => step.AcquisitionSetupKeys);
        }
    }
}
