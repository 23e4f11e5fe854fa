/*
 * Describes an experiment template stored under the ExperimentTemplate root element, inheriting
 * Signature and TemplateSignatureState from SignatureInfo. Unlike RexExperiment, nothing is
 * created in the constructor and the setters do no checks, so null or empty strings are stored as
 * given and Samples, ChannelTypes, Profile and AutoGain stay null unless assigned or read from
 * XML.
 */
using Elvarel.Infrastructure.RexFile.SecondLevel;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile
{
   [XmlRoot(ElementName = "ExperimentTemplate")]
   public class RetTemplate : SignatureInfo
   {
      private string rexHeader;
      private string notes;
      private string operatorName;
      private int rotor;
      private string highSpeedRotor;
      private string spikeSuppression;
      private double reactionVolume;
      private double oilLayerVolume;
      private string ambientCompensation;
      private SamplesNode samples;
      private ChannelTypesNode channelTypes;
      private ProfileNode profile;
      private AutoGainNode autoGain;

      /// <summary>
      /// Child nodes are not created here, so code that builds a template by hand must assign them
      /// before adding samples, channel types or gain channels.
      /// </summary>
      public RetTemplate()
      {
      }

      #region Properties

      public string RexHeader
      {
         get { return this.rexHeader; }
         set { this.rexHeader = value; }
      }

      public string Notes
      {
         get { return this.notes; }
         set { this.notes = value; }
      }

      /// <summary>
      /// Written and read as an element named Operator, not OperatorName.
      /// </summary>
      [XmlElement(ElementName = "Operator")]
      public string OperatorName
      {
         get { return this.operatorName; }
         set { this.operatorName = value; }
      }

      /// <summary>
      /// An int with no range check; if the element is absent on read it stays 0.
      /// </summary>
      public int Rotor
      {
         get { return this.rotor; }
         set { this.rotor = value; }
      }

      /// <summary>
      /// HighSpeedRotor, SpikeSuppression and AmbientCompensation are all held as strings, so their
      /// textual form is kept exactly as it appears in the file.
      /// </summary>
      public string HighSpeedRotor
      {
         get { return this.highSpeedRotor; }
         set { this.highSpeedRotor = value; }
      }

      public string SpikeSuppression
      {
         get { return this.spikeSuppression; }
         set { this.spikeSuppression = value; }
      }

      /// <summary>
      /// No range or sign check on either volume; a missing element leaves 0.
      /// </summary>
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

      public string AmbientCompensation
      {
         get { return this.ambientCompensation; }
         set { this.ambientCompensation = value; }
      }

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

      public ProfileNode Profile
      {
         get { return this.profile; }
         set { this.profile = value; }
      }

      public AutoGainNode AutoGain
      {
         get { return this.autoGain; }
         set { this.autoGain = value; }
      }

      #endregion

   }
}
