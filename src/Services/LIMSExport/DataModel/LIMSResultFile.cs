/*
 * Describes the root of a LIMS result document for XmlSerializer: one ElvarelLimsResult element
 * with a Version attribute and experiment, assay, samples and audit-trail children. The class only
 * holds these parts; a caller fills the properties and hands the object to a serializer, so the
 * property names become the element names in the written file.
 */
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.SecondLevel;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel
{
    [XmlRoot(ElementName = "ElvarelLimsResult")]
    public class LIMSResultFile : ObjectModelBase
    {
        #region Member Variables
        private ExperimentNode _experiment;
        private AssayNode _assay;
        private SamplesNode _samples;
        private int _version;
        private AuditTrailsNode _auditTrails;
        #endregion Member Variables

        #region Constructor
        public LIMSResultFile()
        {
        }
        #endregion Constructor

        #region Properties

        public ExperimentNode Experiment
        {
            get { return _experiment; }
            set { _experiment = value; }
        }

        public AssayNode Assay
        {
            get { return _assay; }
            set { _assay = value; }
        }

        public SamplesNode Samples
        {
            get { return _samples; }
            set { _samples = value; }
        }

        public AuditTrailsNode AuditTrails
        {
            get { return _auditTrails; }
            set { _auditTrails = value; }
        }

        /// <summary>
        /// Written as an attribute of the root element, not as a child element; being an int it is
        /// always present, as 0 if never set.
        /// </summary>
        [XmlAttribute]
        public int Version
        {
            get { return _version; }
            set { _version = value; }
        }
        #endregion Properties        
    }
}
