/*
 * Collects audit-trail entries; XmlElement on the list writes each one as a sibling AuditTrail
 * element, with no extra list wrapper.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.SecondLevel
{
    public class AuditTrailsNode
    {
        private readonly List<AuditTrailNode> _auditTrail;

        public AuditTrailsNode()
        {
            _auditTrail = new List<AuditTrailNode>();
        }

        /// <summary>
        /// Getter-only, so deserialization fills the list created in the constructor.
        /// </summary>
        [XmlElement(ElementName = "AuditTrail")]
        public List<AuditTrailNode> AuditTrails
        {
            get
            {
                return _auditTrail;
            }
        }
    }
}
