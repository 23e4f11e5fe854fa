/*
 * Describes a channel type as a plain node: name, gain, detector and source numbers, a hidden flag
 * string, a numeric type and a key. Only Name and Key reject null or empty input. The other
 * setters store whatever they get, including null for Hidden.
 */
using System;
using System.Windows;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class ChannelTypeNode
    {
        private string _name;
        private double _gain;
        private int _detector;
        private int _source;
        private string _hidden;
        private double _type;
        private string _key;

        /// <summary>
        /// Detector and source start at 1 and type at 3, with gain at 0 and all strings empty.
        /// </summary>
        public ChannelTypeNode()
        {
            _name = String.Empty;
            _gain = 0d;
            _detector = 1;
            _source = 1;
            _hidden = String.Empty;
            _key = String.Empty;
            _type = 3d;
        }

        public string Name
        {
            get { return _name; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _name = value;
                }

            }
        }
        public double Gain
        {
            get { return _gain; }
            set { _gain = value; }
        }
        public int Detector
        {
            get { return _detector; }
            set { _detector = value; }
        }
        public int Source
        {
            get { return _source; }
            set { _source = value; }
        }
        public string Hidden
        {
            get { return _hidden; }
            set { _hidden = value; }
        }

        public double Type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// A null or empty value is ignored, so once set, the key can only be replaced by another
        /// non-empty string.
        /// </summary>
        public string Key
        {
            get { return _key; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _key = value;
                }
            }
        }
    } // ChannelTypeNode
} // Elvarel.Infrastructure.RexFile.ThirdLevel
