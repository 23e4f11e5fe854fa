/*
 * Holds one audit-trail entry as plain-text elements for the LIMS export XML.
 */
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel
{
    public class AuditTrailNode
    {
        /// <summary>
        /// Written as Time, not LogTime, in the XML.
        /// </summary>
        [XmlElement(ElementName = "Time")]
        public string LogTime { get; set; }

        public string User { get; set; }

        public string Action { get; set; }
        
        public string SignatureRelated { get; set; }
    }
}
