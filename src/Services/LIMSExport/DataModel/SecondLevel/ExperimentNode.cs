/*
 * Carries the experiment-level header of the LIMS export: order and run identity, timing,
 * operators, worklist details, cycler and rotor setup, warnings, errors and release state. All
 * dates and times are held as strings, so their format is set wherever the node is filled.
 */
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.SecondLevel
{
    public class ExperimentNode
    {
        /// <summary>
        /// Serialized as OrderID, so the XML name stays fixed even if the property is renamed.
        /// </summary>
        [XmlElement(ElementName = "OrderID")]
        public string ExternalOrderID { get; set; }

        /// <summary>
        /// Serialized as ExperimentName.
        /// </summary>
        [XmlElement(ElementName = "ExperimentName")]
        public string Name { get; set; }
        
        public string StartTime { get; set; }
        
        public string EndTime { get; set; }

        public string Comment { get; set; }

        public string RunOperator { get; set; }

        /// <summary>
        /// Exported as ElvarelVersionNumber, so renaming the property leaves the XML unchanged.
        /// </summary>
        [XmlElement(ElementName = "ElvarelVersionNumber")]
        public string RunOnSoftwareVersion { get; set; }

        public string WorklistName { get; set; }

        public string WorklistSource { get; set; }

        public string WorklistCreationDate { get; set; }

        public string WorklistLastModified { get; set; }

        public string WorklistLastModifiedBy { get; set; }

        /// <summary>
        /// Nested node objects become child elements, and a null one is left out of the XML.
        /// </summary>
        public CyclerNode Cycler { get; set; }

        public string RotorType { get; set; }

        public string ReactionVolume { get; set; }

        public string WorklistCreatorName { get; set; }

        public WarningNode Warnings { get; set; }

        public ErrorNode Errors { get; set; }

        public string ReleaseOperator { get; set; }

        public string DateofRelease { get; set; }

        public string ExperimentReleaseStatus { get; set; }

        public VersionNode RotorGeneAssayManagerVersion { get; set; }
    }
}
