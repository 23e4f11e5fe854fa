/*
 * Holds auto-gain settings with defaults of temperature 25, mode 1 and an empty channel list;
 * values read from XML replace the defaults.
 */
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
   public class AutoGainNode
   {
      private int temperature;
      private int mode;
      private List<AutoGainChannelNode> autoGainChannel;

      public AutoGainNode()
      {
         temperature = 25;
         mode = 1;
         autoGainChannel = new List<AutoGainChannelNode>();
      }

      public int Temperature
      {
         get { return temperature; }
         set { temperature = value; }
      }

      public int Mode
      {
         get { return mode; }
         set { mode = value; }
      }

      /// <summary>
      /// Flattens the list so each channel appears as a repeated sibling element directly inside
      /// this node, with no wrapping element.
      /// </summary>
      [XmlElement("")]
      public List<AutoGainChannelNode> AutoGainChannel
      {
         // Getter only; the serializer and callers fill the list created in the constructor.
         get { return autoGainChannel; }
      }
   }
}
