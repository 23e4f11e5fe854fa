/*
 * Describes one target row in the LIMS export data model, pairing a name and tube position with
 * detection status, result, given concentration, plugin data and a target type. Each setter
 * compares the new value with the current one and assigns only when they differ; nothing else
 * happens on a change, so the result matches a plain assignment. Every field starts at its
 * default, which is null for the strings, because there is no constructor.
 */
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.SixthLevel;
using Elvarel.ObjectModel.DataTypes;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.FifthLevel
{
   public class TargetNode
   {
      private string targetName;
      private string tubePosition;
      private string targetDetectionStatus;
      private string targetResult;
      private PluginDataTarget pluginDataTarget;
      private string givenConcentration;
      private TargetType targetType;

      /// <summary>
      /// Serialized as an element named TargetName rather than Name.
      /// </summary>
      [XmlElement(ElementName = "TargetName")]
      public string Name
      {
         get { return targetName; }
         set
         {
            // String != compares contents, so assigning an equal string leaves the existing
            // instance in place.
            if (targetName != value)
               targetName = value;
         }
      }


      public string TubePosition
      {
         get { return tubePosition; }
         set
         {
            if (tubePosition != value)
               tubePosition = value;
         }
      }

      public string TargetDetectionStatus
      {
         get { return targetDetectionStatus; }
         set
         {
            if (targetDetectionStatus != value)
               targetDetectionStatus = value;
         }
      }

      public string TargetResult
      {
         get { return targetResult; }
         set
         {
            if (targetResult != value)
               targetResult = value;
         }
      }


      /// <summary>
      /// Held as a string, so the concentration is exported in whatever format the caller supplied,
      /// with no numeric check.
      /// </summary>
      public string GivenConcentration
      {
         get { return givenConcentration; }
         set
         {
            if (givenConcentration != value)
               givenConcentration = value;
         }
      }


      public PluginDataTarget PluginDataTarget
      {
         get => pluginDataTarget;
         set
         {
            // The comparison reads through the property getter rather than the field, which gives
            // the same value here.
            if( PluginDataTarget != value)
               pluginDataTarget = value;
         }
      }



      public TargetType TargetType
      {
         get => targetType;
         set
         {
            if (TargetType != value)
               targetType = value;
         }
      }
   }
}
