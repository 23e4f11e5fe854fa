#region Using Directives
using System.Collections.Generic;
using System.Xml.Serialization;
using Ralsatra.ApplicationFramework.Foundation;
#endregion

namespace Elvarel.Infrastructure.RexFile.FourthLevel
{
    /// <summary>
    /// RotorGene REX acquire to channels settings
    /// </summary>
    public class AcquireToNode
    {
        # region field members
        /// <summary>
        /// Each reference is written as its own ChannelTypeRef element in list order. An empty list
        /// gives an empty AcquireTo element.
        /// </summary>
        private List<string> channelTypeReferences;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:AcquireToNode" /> class.
        /// </summary>
        public AcquireToNode() { this.channelTypeReferences = new List<string>(); }

        /// <summary/>
        [XmlElement(ElementName = "ChannelTypeRef")]
        public List<string> ChannelTypeReferences { get { return this.channelTypeReferences; } }
    }
}
