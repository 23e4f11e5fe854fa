/*
 * Describes a melt step over a temperature range: start and end temperatures, hold time,
 * temperature step, rotor speed, LED and auto-gain flags, an upper gain limit and the channel to
 * acquire to. The flag strings keep their previous value on null or empty input. The numbers and
 * the acquire-to node are stored as given.
 */
using System;
using System.Windows;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class MeltCycleNode
    {
        private double _startTemp;
        private double _endTemp;
        private double _holdFor;
        private double _increase;
        private int _rotorSpeed;
        private string _ledMode;
        private string _gain;
        /// <summary>
        /// This field is not set in the constructor, so it starts at 0 like any unassigned double
        /// field.
        /// </summary>
        private double _maxGain;
        private FourthLevel.AcquireToNode _acquireTo;

        public MeltCycleNode()
        {
            // Start and end both default to 25 with a step of 1, so a new node's range starts and
            // ends at the same temperature.
            _startTemp = 25d;
            _endTemp = 25d;
            _holdFor = 1d;
            _increase = 1d;
            _rotorSpeed = 1;
            _ledMode = Constants.XmlFalse;
            _gain = Constants.XmlFalse;
            _acquireTo = new FourthLevel.AcquireToNode();
        }

        public double StartTemp
        {
            set { _startTemp = value; }
            get { return _startTemp; }
        }
        public double EndTemp
        {
            set { _endTemp = value; }
            get { return _endTemp; }
        }
        public double HoldFor
        {
            set { _holdFor = value; }
            get { return _holdFor; }
        }
        public double TempStep
        {
            set { _increase = value; }
            get { return _increase; }
        }
        public int RotorSpeed
        {
            set { _rotorSpeed = value; }
            get { return _rotorSpeed; }
        }
        [XmlElement(ElementName = "KeepLEDOn")]
        public string KeepLedOn
        {
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _ledMode = value;
                }

            }
            get { return _ledMode; }
        }
        public string AutoGainBefore
        {
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _gain = value;
                }
            }
            get { return _gain; }
        }

        public double AutoGainUpperLimit
        {
            set { _maxGain = value; }
            get { return _maxGain; }
        }

        /// <summary>
        /// Serialized as AcquireTo. Unlike the flag setters, this setter accepts null, which
        /// replaces the node created in the constructor.
        /// </summary>
        [XmlElement(ElementName = "AcquireTo")]
        public FourthLevel.AcquireToNode AcquireToChannel
        {
            set { _acquireTo = value; }
            get { return _acquireTo; }
        }
    } // MeltCycleNode
} // Elvarel.Infrastructure.RexFile.ThirdLevel
