/*
 * Wraps the target entries so that each one serializes as a repeated Target element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FifthLevel;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel
{
    public class TargetsNode
    {
        private readonly List<TargetNode> _targetData;

        public TargetsNode()
        {
            _targetData = new List<TargetNode>();
        }

        /// <summary>
        /// Getter-only: the constructor creates the list, so deserializing appends to it instead of
        /// replacing it.
        /// </summary>
        [XmlElement(ElementName = "Target")]
        public List<TargetNode> Targets
        {
            get
            {
                return _targetData;
            }
        }
    }
}
