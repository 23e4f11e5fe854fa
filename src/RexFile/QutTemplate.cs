/*
 * Holds quantitative analysis settings that XmlSerializer reads from or writes to an XML document
 * whose root element is QuantitateAnalysisData. Each property passes straight through to its
 * backing field with no checks or conversion.
 */
using Elvarel.Infrastructure.RexFile.SecondLevel;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile
{
   [XmlRoot(ElementName = "QuantitateAnalysisData")]
   public class QutTemplate
   {
      private string rexHeader;
      private NormalizationSettingsNode normalizationSettings;
      private double threshold;
      private double leftThreshold;
      /// <summary>
      /// Kept as text rather than a bool, so whatever string the file holds comes back out
      /// unchanged.
      /// </summary>
      private string invertSignal;

      /// <summary>
      /// XmlSerializer needs this parameterless constructor; it leaves NormalizationSettings null,
      /// so callers must check it before use.
      /// </summary>
      public QutTemplate()
      {
      }

      #region Properties

      public string RexHeader
      {
         get { return this.rexHeader; }
         set { this.rexHeader = value; }
      }

      /// <summary>
      /// The XML element is spelled NormalisationSettings while the property uses a z; changing the
      /// name here changes which element is matched in existing files.
      /// </summary>
      [XmlElement(ElementName = "NormalisationSettings")]
      public NormalizationSettingsNode NormalizationSettings
      {
         get { return this.normalizationSettings; }
         set { this.normalizationSettings = value; }
      }

      public double Threshold
      {
         get { return this.threshold; }
         set { this.threshold = value; }
      }

      public double LeftThreshold
      {
         get { return this.leftThreshold; }
         set { this.leftThreshold = value; }
      }

      public string InvertSignal
      {
         get { return this.invertSignal; }
         set { this.invertSignal = value; }
      }

      #endregion

   }
}
