using System;
using Elvarel.Infrastructure.RawReportItems;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// One column width of a tablix body, kept as an unparsed string.
    /// </summary>
    [SerializableAttribute()]
    public class TablixColumn
    {
        private string width;

        /// <summary>
        /// represents an individual column under tablix cell
        /// </summary>
        public TablixColumn()
        {

        }
       
        /// <summary>
        /// represents an individual column under tablix cell
        /// </summary>
        public TablixColumn(string width)
        {
            this.Width = width;
        }

        /// <summary>
        /// Gets or sets the width of the column
        /// </summary>
        public string Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }
    }
}
