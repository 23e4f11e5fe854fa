/*
 * Wraps the list of channel types; the list is created in the constructor and is never null.
 */
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
   public class ChannelTypesNode
   {
      private List<ChannelTypeNode> channelType;

      public ChannelTypesNode()
      {
         channelType = new List<ChannelTypeNode>();
      }

      /// <summary>
      /// Items are written as repeated sibling elements with no extra wrapping element around the
      /// list.
      /// </summary>
      [XmlElement("")]
      public List<ChannelTypeNode> ChannelType
      {
         get { return channelType; }
      }
   }
}
