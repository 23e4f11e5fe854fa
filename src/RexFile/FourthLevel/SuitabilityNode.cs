/*
 * Holds the suitability settings of a report page as an XML-serializable node, with the
 * suitable-for-all flag defaulting to Constants.XmlTrue and the channel type to an empty string.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.FourthLevel
{
    public class SuitabilityNode
    {
        private string _isSuitableforAll;
        private string _channelType;
        public SuitabilityNode()
        {
            _isSuitableforAll = Constants.XmlTrue;
            _channelType = String.Empty;
        }

        /// <summary>
        /// Serialized under its own property name. A null or empty incoming value is ignored, so an
        /// empty element read from XML leaves the Constants.XmlTrue default in place.
        /// </summary>
        public string SuitableForAll
        {
            get { return _isSuitableforAll; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _isSuitableforAll = value;
                }
            }
        }

        [XmlElement(ElementName = "ChannelType")]
        public string ChannelType
        {
            get { return _channelType; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _channelType = value;
                }
            }
        }
    } // SuitabilityNode
} // Elvarel.Infrastructure.RexFile.FourthLevel
