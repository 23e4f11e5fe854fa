/*
 * A run profile entry with a temperature, duration and denature flag; it does not override
 * AcquisitionSetupKeysOfEntry, so it contributes no keys.
 */
using System;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class HoldRunProfileEntry : RunProfileEntry
    {
        public double Temperature { get; set; }

        public int Duration { get; set; }

        public bool IsDenature { get; set; }
    }
}
