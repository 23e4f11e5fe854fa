using System;
using Elvarel.Infrastructure.RawReportItems;
using Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// Represents the tablix cell on the body report template file, tablix can contain nested tablix as one component of the cell.
    /// </summary>
    [SerializableAttribute()]
    public class TablixCell
    {
        /// <summary>
        /// The list is readonly and created in the constructor, so deserialization adds items into
        /// it. A cell can hold a nested Tablix.
        /// </summary>
        private readonly List<ReportItem> cellContents;
        private string dataElementName;
        private string dataElementOutput;

        /// <summary>
        /// Represents the tablix cell on the body report template file
        /// </summary>
        public TablixCell()
        {
            this.cellContents = new List<ReportItem>();
        }

        /// <summary>
        /// Gets the list of ReportItem objects that are on the body cell
        /// </summary>
        [XmlArrayItem(typeof(Tablix)),
         XmlArrayItem(typeof(Image)),
         XmlArrayItem(typeof(Rectangle)),
         XmlArrayItem(typeof(Textbox)),
         XmlArrayItem(typeof(Line))]
        public List<ReportItem> CellContents
        {
            get { return this.cellContents; }
        }
      
        public string DataElementName
        {
            get
            {
                return this.dataElementName;
            }
            set
            {
                this.dataElementName = value;
            }
        }
        public string DataElementOutput
        {
            get
            {
                return this.dataElementOutput;
            }            
            set
            {
                this.dataElementOutput = value;
            }
        }
    }
}
