/*
 * Holds an instrument's calibration status, a comment and an optional next calibration time; an
 * unset status reads as UNKNOWN and a null NextCalibration means no time is set.
 */
using System;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Instrument
{
    [Serializable]
    public class CalibrationInformation : ObjectModelBase
    {
        public CalibrationStatus CalibrationStatus { get; set; }

        public string CalibrationComment { get; set; }

        public DateTime? NextCalibration { get; set; }
    }
}
