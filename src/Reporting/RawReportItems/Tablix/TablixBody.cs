using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// Used for imports of "TablixBody" objects from rdlc report template files
    /// </summary>
    [SerializableAttribute()]
    public class TablixBody
    {
        /// <summary>
        /// Both lists are readonly and have no setters. XmlSerializer fills them through the
        /// getters, so they are created in the constructor.
        /// </summary>
        private readonly List<TablixRow> tablixRows;
        private readonly List<TablixColumn> tablixColumns;
        
        /// <summary>
        /// Represents the body of the Row Grouping or Static Row
        /// </summary>
        public TablixBody()
        {
            // Rows and columns are separate lists. Nothing here keeps a row's cell count in line
            // with the column count.
            this.tablixRows = new List<TablixRow>();
            this.tablixColumns = new List<TablixColumn>();
        }

        /// <summary>
        /// Gets the list of TablixRow objects that are on the row
        /// </summary>
        public List<TablixRow> TablixRows
        {
            get { return this.tablixRows; }
        }

        /// <summary>
        /// Gets the list of TablixColumn objects that are on the body
        /// </summary>
        public List<TablixColumn> TablixColumns
        {
            get { return this.tablixColumns; }
        }
    }
}
