/*
 * Holds the settings of one sample row as an XML-serializable data object. Id, SampleType and
 * GivenConcentration map to the elements ID, Type and GivenConc, and the rest use their own
 * property names. Flags such as Selected and ReadOnly are kept as strings, and the constructor
 * gives both the text FALSE.
 */
#region Using Directives
using System;
using System.Xml.Serialization;
using Ralsatra.ApplicationFramework.Foundation;
#endregion

namespace Elvarel.Infrastructure.RexFile.FourthLevel
{
    /// <summary>
    /// RotorGene REX row settings
    /// </summary>
    public class SampleNode
    {
        # region field members
        /// <summary>
        /// Id is not set by the constructor, so it stays null and the serializer writes no ID
        /// element until a value is assigned; TubePosition likewise stays 0.
        /// </summary>
        private string id;
        private string name;
        private int sampleType;
        private double givenConcentration;
        private string selected;
        private int color;
        private int tubePosition;
        private int linePattern;
        private string readOnly;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SampleNode" /> class.
        /// </summary>
        public SampleNode() : base()
        {
            this.name = string.Empty;
            this.sampleType = 0;
            this.givenConcentration = 0.0;
            this.selected = "FALSE";
            this.color = 0;
            this.linePattern = 4;
            this.readOnly = "FALSE";
        }

        /// <summary/>
        [XmlElement(ElementName = "ID")]
        public string Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary/>
        public string Name
        {
            get { return this.name; }
            // Null or empty input is ignored and the previous name kept, so an empty Name element
            // read from XML leaves string.Empty in place.
            set { if (!string.IsNullOrEmpty(value)) this.name = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "Type")]
        public int SampleType
        {
            get { return this.sampleType; }
            set { this.sampleType = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "GivenConc")]
        public double GivenConcentration
        {
            get { return this.givenConcentration; }
            set { this.givenConcentration = value; }
        }

        /// <summary/>
        public string Selected
        {
            get { return this.selected; }
            // Unlike ReadOnly below, Selected ignores null or empty values, so it keeps FALSE or
            // the last non-empty text.
            set { if (!string.IsNullOrEmpty(value)) this.selected = value; }
        }

        /// <summary/>
        public int Color
        {
            get { return this.color; }
            set { this.color = value; }
        }

        /// <summary/>
        public int TubePosition
        {
            get { return this.tubePosition; }
            set { this.tubePosition = value; }
        }

        /// <summary/>
        public int LinePattern
        {
            get { return this.linePattern; }
            set { this.linePattern = value; }
        }

        /// <summary/>
        public string ReadOnly
        {
            get { return this.readOnly; }
            set { this.readOnly = value; }
        }
    }
}
