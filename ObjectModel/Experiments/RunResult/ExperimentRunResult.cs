/*
 * Collects run-level instrument output: per-channel gains, three temperature curves, heating and
 * cooling entries, calibration values, counters and version strings. The list properties are
 * created with the object and have no setter, so callers add to them; the Curve properties and
 * strings start null until assigned.
 */
using System;
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments.RunResult
{
    /// <summary>
    /// What the instrument reported for a run; the times are in UTC.
    /// </summary>
    [Serializable]
    public class ExperimentRunResult : ObjectModelBase
    {
        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        /// <summary>
        /// One entry per channel; nothing here stops two entries from naming the same channel, so
        /// readers that expect one per channel should look up by ChannelName.
        /// </summary>
        public List<ResultChannelGain> ResultChannelGains { get; } = new List<ResultChannelGain>();

        public Curve TemperatureInside { get; set; }

        public Curve TemperatureOutside { get; set; }

        public Curve ReferenceTemperature { get; set; }

        public List<string> HeatingCooling { get; } = new List<string>();

        public double RotorCalibratingValueGlobal { get; set; }

        public int MachineRunCount { get; set; }

        public string DistributionChannel { get; set; }

        public string OpticValue { get; set; }

        public string ProgramVersion { get; set; }

        public string MachineVersion { get; set; }

        /// <summary>
        /// Holds plain doubles with no link to positions or channels; their meaning comes from the
        /// order the filler writes them.
        /// </summary>
        public List<double> CalibratedTemperatures { get; } = new List<double>();
    }
}
