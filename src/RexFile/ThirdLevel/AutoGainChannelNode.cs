/*
 * Carries one auto-gain channel's settings as an XML-serializable node: tube position, reading
 * bounds, a channel type reference, a calibration mode and gain limits. The numeric properties
 * accept any value. The reference string keeps its previous value when given null or empty. Three
 * properties are written under shorter element names.
 */
using System;
using System.Windows;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class AutoGainChannelNode
    {
        private int _tubePosition;
        private double _maxReading;
        private double _minReading;
        private string _channelTypeReference;
        private int _calibrationMode;
        private double _minimumGain;
        private double _maximumGain;

        public AutoGainChannelNode()
        {
            // Tube position starts at 1, while every reading and gain bound starts at 0. A node
            // read from XML without these elements keeps these values.
            _tubePosition = 1;
            _maxReading = 0d;
            _minReading = 0d;
            _channelTypeReference = String.Empty;
            _calibrationMode = 0;
            _minimumGain = 0d;
            _maximumGain = 0d;
        }

        public int TubePosition
        {
            get { return _tubePosition; }
            set { _tubePosition = value; }
        }

        public double MaxReading
        {
            get { return _maxReading; }
            set { _maxReading = value; }
        }

        public double MinReading
        {
            get { return _minReading; }
            set { _minReading = value; }
        }

        /// <summary>
        /// Written and read as ChannelTypeRef. An empty element leaves the reference as
        /// String.Empty, or as whatever value was set earlier.
        /// </summary>
        [XmlElement(ElementName = "ChannelTypeRef")]
        public string ChannelTypeReference
        {
            get { return _channelTypeReference; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _channelTypeReference = value;
                }
            }
        }

        public int CalibrationMode
        {
            get { return _calibrationMode; }
            set { _calibrationMode = value; }
        }

        [XmlElement(ElementName = "MinGain")]
        public double MinimumGain
        {
            get { return _minimumGain; }
            set { _minimumGain = value; }
        }

        [XmlElement(ElementName = "MaxGain")]
        public double MaximumGain
        {
            get { return _maximumGain; }
            set { _maximumGain = value; }
        }
    } // AutoGainChannelNode
} // namespace Elvarel.Infrastructure.RexFile.ThirdLevel
