/*
 * Holds the sample entries of the export; each list item serializes as a sibling Sample element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.SecondLevel
{
    public class SamplesNode
    {
        private readonly List<SampleNode> _sampleData;
        
        public SamplesNode()
        {
            _sampleData = new List<SampleNode>();
        }
        
        /// <summary>
        /// Getter-only; deserialization appends into the list made in the constructor.
        /// </summary>
        [XmlElement(ElementName = "Sample")]
        public List<SampleNode> Samples
        {
            get
            {
                return _sampleData;
            }
        }
    }
}
