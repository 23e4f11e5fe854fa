/*
 * Describes a hold step, serialized as an XML node: a denature flag string, a temperature, a hold
 * duration and a rotor speed. Defaults are 25 for temperature, 1 for hold time and rotor speed,
 * and Constants.XmlFalse for the flag.
 */
using System;
using System.Windows;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class HoldCycleNode
    {
        private string _denature;
        private double _temperature;
        private double _holdFor;
        private int _rotorSpeed;

        public HoldCycleNode()
        {
            _denature = Constants.XmlFalse;
            _temperature = 25d;
            _holdFor = 1d;
            _rotorSpeed = 1;
        }
        /// <summary>
        /// Serialized as IsDenature. A null or empty value is ignored, so the Constants.XmlFalse
        /// default survives an empty element.
        /// </summary>
        [XmlElement(ElementName = "IsDenature")]
        public string Denature
        {
            get { return _denature; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _denature = value;
                }
            }
        }
        public double Temperature
        {
            get { return _temperature; }
            set { _temperature = value; }
        }
        public double HoldFor
        {
            get { return _holdFor; }
            set { _holdFor = value; }
        }
        public int RotorSpeed
        {
            get { return _rotorSpeed; }
            set { _rotorSpeed = value; }
        }
    } // HoldCycleNode
} // Elvarel.Infrastructure.RexFile.ThirdLevel
