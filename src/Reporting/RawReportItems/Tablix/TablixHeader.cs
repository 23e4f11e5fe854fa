using System;
using Elvarel.Infrastructure.RawReportItems;
using Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// Used for imports of "TablixHeader" objects from rdlc report template files
    /// </summary>
    [SerializableAttribute()]
    public class TablixHeader
    {
        /// <summary>
        /// Both constructors create this list because it has no setter, and the serializer adds
        /// header contents through the getter.
        /// </summary>
        private readonly List<ReportItem> cellContents;
        private string size;

        /// <summary>
        /// Represents the header row of a Row Grouping or Column Grouping
        /// </summary>
        public TablixHeader()
        {
            // With this constructor Size stays null until it is set or read from the template.
            this.cellContents = new List<ReportItem>();
        }
        
        /// <summary>
        /// Represents the header row of a Row Grouping or Column Grouping
        /// </summary>
        public TablixHeader(string size)
        {
            this.cellContents = new List<ReportItem>();
            this.Size = size;
        }

        /// <summary>
        /// Gets or sets the size of the header in row or column group
        /// </summary>
        public string Size
        {
            get
            {
                return this.size;
            }
            set
            {
                this.size = value;
            }
        }
        
        /// <summary>
        /// Gets the list of ReportItem objects that are on the body row
        /// </summary>
        [XmlArrayItem(typeof(Textbox)), 
         XmlArrayItem(typeof(Rectangle)), 
         XmlArrayItem(typeof(Tablix)),
         XmlArrayItem(typeof(Line)), 
         XmlArrayItem(typeof(Image))]
        public List<ReportItem> CellContents
        {
            get { return this.cellContents; }
        }
    }
}
