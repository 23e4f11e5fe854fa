#region Using Directives
using System.Collections.Generic;
using System.Xml.Serialization;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using Ralsatra.ApplicationFramework.Foundation;
#endregion

namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
    /// <summary>
    /// RotorGene REX Raw Channels settings
    /// </summary>
    public class RawChannelsNode
    {
        # region field members
        /// <summary>
        /// An empty ElementName means the property name is used. Each entry becomes a bare
        /// RawChannel element, with no wrapper.
        /// </summary>
        private List<RawChannelNode> rawChannel;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:RawChannelsNode" /> class.
        /// </summary>
        public RawChannelsNode() : base()
        {
            // Needed before reading, since the get-only list is filled in place.
            this.rawChannel = new List<RawChannelNode>();
        }

        /// <summary/>
        [XmlElement(ElementName = "")]
        public List<RawChannelNode> RawChannel { get { return this.rawChannel; } }
    }
}
