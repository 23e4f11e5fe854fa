/*
 * Models one report page: a name, a concentration unit, a suitability node and the list of samples
 * it holds. The suitability node and the sample list are created in the constructor, so both are
 * non-null for a new page.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Elvarel.Infrastructure.RexFile.FourthLevel;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    public class PageNode
    {
        private string _reportName;
        private string _concentrationUnits;
        private SuitabilityNode _suitableFor;
        private List<SampleNode> _sampleCollection;

        public PageNode()
        {
            _reportName = String.Empty;
            _concentrationUnits = String.Empty;
            _suitableFor = new SuitabilityNode();
            _sampleCollection = new List<SampleNode>();
        }
        public string Name
        {
            get { return _reportName; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _reportName = value;
                }
            }
        }
        public string ConcentrationUnit
        {
            get { return _concentrationUnits; }
            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    _concentrationUnits = value;
                }
            }
        }

        /// <summary>
        /// Written as Suitabilities. The setter accepts null, which would replace the default node.
        /// </summary>
        [XmlElement(ElementName = "Suitabilities")]
        public SuitabilityNode Suitability
        {
            get { return _suitableFor; }
            set { _suitableFor = value; }
        }
        /// <summary>
        /// This get-only list is tagged with XmlElement, so each sample is read and written as a
        /// repeated element directly inside the page. On reading, each sample is added to the list
        /// created in the constructor.
        /// </summary>
        [XmlElement(ElementName = "")]
        public List<SampleNode> Sample
        {
            get { return _sampleCollection; }
        }
    } // PageNode
} // Elvarel.Infrastructure.RexFile.ThirdLevel
