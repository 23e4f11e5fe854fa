using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Ralsatra.ApplicationFramework.Foundation;

namespace Elvarel.Infrastructure.RexFile.ThirdLevel
{
    /// <summary>
    /// type class for temporary  storage
    /// </summary>
    public class RawChannelNode
    {
        ///<summary>Backing field for property <see cref="Name"/>.</summary>
        private string name;
        ///<summary>Backing field for property <see cref="StartX"/>.</summary>
        private double startX;
        ///<summary>Backing field for property <see cref="StepX"/>.</summary>
        private double stepX;
        ///<summary>Backing field for property <see cref="MinXPoints"/>.</summary>
        private int minXPoints;
        ///<summary>Backing field for property <see cref="AbscissaeAxisLabel"/>.</summary>
        private string abscissaeAxisLabel;
        ///<summary>Backing field for property <see cref="OrdinatesAxisLabel"/>.</summary>
        private string ordinatesAxisLabel;
        ///<summary>Backing field for property <see cref="ExternalSource"/>.</summary>
        private string externalSource;
        ///<summary>Backing field for property <see cref="Reading"/>.</summary>
        private List<string> readings;
        ///<summary>Backing field for property <see cref="ChannelTypeRef"/>.</summary>
        private string channelTypeRef;
        /// <summary>
        /// ctor
        /// producing the default behavior of the object.
        /// </summary>
        public RawChannelNode()
        {
            // Values set here stay in effect for any field the input leaves out or leaves empty,
            // except the Y axis label.
            this.name = string.Empty;
            this.startX = 1.0;
            this.stepX = 1.0;
            this.minXPoints = 50;
            this.abscissaeAxisLabel = "CheckpointFigletCommand";
            this.ordinatesAxisLabel = "CheckpointFigletForm";
            this.externalSource = string.Empty;
            // The list must exist before deserialization, because Reading has no setter through
            // which a new one could be assigned.
            this.readings = new List<string>();
            this.channelTypeRef = string.Empty;
        }

        ///<summary>
        /// Getter and Setter for name
        ///</summary>
        public string Name
        {
            get { return this.name; }
            set
            {
                // Null or empty input is ignored and the previous value stays, so an empty XML
                // element leaves the constructor default in place.
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.name = value;
                }
            }
        }

        ///<summary>
        /// Getter and Setter for StartX
        ///</summary>
        public double StartX
        {
            get { return this.startX; }
            set { this.startX = value; }
        }

        ///<summary>
        /// Getter and Setter for stepX
        ///</summary>
        public double StepX
        {
            get { return this.stepX; }
            set { this.stepX = value; }
        }

        ///<summary>
        /// Getter and Setter for minPoints
        ///</summary>
        public int MinXPoints
        {
            get { return this.minXPoints; }
            set { this.minXPoints = value; }
        }


        ///<summary>
        /// Getter and Setter for AbscissaeAxisLabel
        ///</summary>
        [XmlElement(ElementName = "XAxisLabel")]
        [SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Abscissae", Justification = "No hungarian notation.")]
        public string AbscissaeAxisLabel
        {
            get { return this.abscissaeAxisLabel; }
            set
            {
                // As with Name, empty input keeps the current label, so the default survives an
                // empty XAxisLabel element.
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.abscissaeAxisLabel = value;
                }
            }
        }

        ///<summary>
        /// Getter and Setter for OrdinatesAxisLabel
        ///</summary>
        [XmlElement(ElementName = "YAxisLabel")]
        public string OrdinatesAxisLabel
        {
            get { return this.ordinatesAxisLabel; }
            // Unlike the other string properties, this setter accepts null and empty, so
            // YAxisLabel can clear the default.
            set { this.ordinatesAxisLabel = value; }
        }

        ///<summary>
        /// Getter and Setter for ExternalSource
        ///</summary>
        public string ExternalSource
        {
            get { return this.externalSource; }
            set
            {
                // Empty input keeps the current value.
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.externalSource = value;
                }
            }
        }

        ///<summary>
        /// Getter for Reading
        ///</summary>
        [XmlElement(ElementName = "")]//exception for list elements...
        public List<string> Reading
        {
            // The list has no setter, so XmlSerializer fills this same instance by adding to it,
            // and the XmlElement attribute writes each entry as a repeated sibling element with no
            // wrapper.
            get { return this.readings; }
        }

        ///<summary>
        /// Getter and Setter for ChannelTypeRef
        ///</summary>
        public string ChannelTypeRef
        {
            get { return this.channelTypeRef; }
            set
            {
                // Empty input keeps the current value.
                if (string.IsNullOrEmpty(value) == false)
                {
                    this.channelTypeRef = value;
                }
            }
        }
    }
}
