/*
 * One step of a cycling entry: temperature, duration, touchdown and long-range settings, and the
 * acquisition setup keys attached to it. AcquisitionSetupKeys is an observable list created with
 * the step and never replaced; CyclingRunProfileEntry flattens these lists across its steps.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;
using Ralsatra.ApplicationFramework.Foundation.Utility.Collections;

namespace Elvarel.ObjectModel.Profiles.Assay.Run
{
    [Serializable]
    public class CyclingStep : ObjectModelBase
    {
        public double Temperature { get; set; }

        public int Duration { get; set; }

        public double TouchdownDegrees { get; set; }

        public int TouchdownCycles { get; set; }

        public int LongRangeTime { get; set; }

        public int LongRangeCycles { get; set; }

        public IRalsatraObservableList<AcquisitionSetupKey> AcquisitionSetupKeys { get; } = new RalsatraObservableList<AcquisitionSetupKey>();
    }
}
