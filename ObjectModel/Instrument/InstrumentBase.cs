/*
 * Base instrument record with an activation flag, name, serial number, position and optical
 * configuration ID. CalibrationInformation is created with each instance, so it is non-null unless
 * someone assigns null to it.
 */
using System;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Instrument
{
    [Serializable]
    public class InstrumentBase : ObjectModelBase
    {
        public bool IsActivated { get; set; }

        public string Name { get; set; }

        public string SerialNumber { get; set; }

        public int Position { get; set; }

        public int OpticalConfigurationId { get; set; }

        public CalibrationInformation CalibrationInformation { get; set; } = new CalibrationInformation();
    }
}
