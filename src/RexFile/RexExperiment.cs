/*
 * Holds a complete experiment record under the Experiment root element, adding run identity,
 * timing, raw channels, traces and a field list to the signature data from SignatureInfo. The
 * constructor creates every child node and the Record list, so after construction or
 * deserialization they are non-null even when the XML lacks them. String setters ignore null and
 * empty values: with RunId already "A1", assigning "" leaves it "A1", so a string cannot be
 * cleared back to null through its property. Numeric and node setters have no guard and accept 0
 * or null.
 */
using Elvarel.Infrastructure.RexFile.SecondLevel;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile
{
   [XmlRoot(ElementName = "Experiment")]
   public class RexExperiment : SignatureInfo
   {
      private string rexHeader;
      private string notes;
      private string operatorName;
      private int rotor;
      private string runId;
      private string startTime;
      private string finishTime;
      private string highSpeedRotor;
      private double reactionVolume;
      private double oilLayerVolume;
      private SamplesNode samples;
      private List<Field> record;
      private ChannelTypesNode channelTypes;
      private RawChannelsNode rawChannels;
      private ProfileNode profile;
      private TracesNode traces;
      private AutoGainNode autoGain;

      /// <summary>
      /// Pre-creating the nodes lets code add samples, fields or gain channels without null checks;
      /// when an element is missing from the XML the serializer never calls the setter, so the
      /// empty instance remains.
      /// </summary>
      public RexExperiment()
      {
         this.samples = new SamplesNode();
         this.record = new List<Field>();
         this.channelTypes = new ChannelTypesNode();
         this.rawChannels = new RawChannelsNode();
         this.profile = new ProfileNode();
         this.traces = new TracesNode();
         this.autoGain = new AutoGainNode();
      }

      #region Properties

      public string RexHeader
      {
         get { return this.rexHeader; }
         // An empty XML element deserializes as "", which this guard drops, leaving any earlier
         // value in place.
         set { if (!String.IsNullOrEmpty(value)) this.rexHeader = value; }
      }

      public string Notes
      {
         get { return this.notes; }
         set { if(!String.IsNullOrEmpty(value))this.notes = value; }
      }

      [XmlElement(ElementName = "Operator")]
      public string OperatorName
      {
         get { return this.operatorName; }
         set { if (!String.IsNullOrEmpty(value)) this.operatorName = value; }
      }

      /// <summary>
      /// Unlike the string properties, Rotor and both volumes take any value, including 0.
      /// </summary>
      public int Rotor
      {
         get { return this.rotor; }
         set { this.rotor = value; }
      }

      public string RunId
      {
         get { return this.runId; }
         set { if (!String.IsNullOrEmpty(value)) this.runId = value; }
      }

      /// <summary>
      /// StartTime and FinishTime are kept as raw strings; no date parsing or ordering between them
      /// is checked.
      /// </summary>
      public string StartTime
      {
         get { return this.startTime; }
         set { if (!String.IsNullOrEmpty(value)) this.startTime = value; }
      }

      public string FinishTime
      {
         get { return this.finishTime; }
         set { if (!String.IsNullOrEmpty(value)) this.finishTime = value; }
      }

      public string HighSpeedRotor
      {
         get { return this.highSpeedRotor; }
         set { if (!String.IsNullOrEmpty(value)) this.highSpeedRotor = value; }
      }

      public double ReactionVolume
      {
         get { return this.reactionVolume; }
         set { this.reactionVolume = value; }
      }

      public double OilLayerVolume
      {
         get { return this.oilLayerVolume; }
         set { this.oilLayerVolume = value; }
      }

      /// <summary>
      /// Node setters replace the constructor's instance and accept null, unlike the guarded string
      /// setters.
      /// </summary>
      public SamplesNode Samples
      {
         get { return this.samples; }
         set { this.samples = value; }
      }

      public ChannelTypesNode ChannelTypes
      {
         get { return this.channelTypes; }
         set { this.channelTypes = value; }
      }

      /// <summary>
      /// There is no setter; XmlSerializer fills the list created in the constructor.
      /// </summary>
      public List<Field> Record
      {
         // Callers can add to or clear this list but cannot swap it, so the constructor's instance
         // lasts as long as the object.
         get { return this.record; }
      }

      public RawChannelsNode RawChannels
      {
         get { return this.rawChannels; }
         set { this.rawChannels = value; }
      }

      public ProfileNode Profile
      {
         get { return this.profile; }
         set { this.profile = value; }
      }

      public TracesNode Traces
      {
         get { return this.traces; }
         set { this.traces = value; }
      }

      public AutoGainNode AutoGain
      {
         get { return this.autoGain; }
         set { this.autoGain = value; }
      }

      #endregion

   }
}
