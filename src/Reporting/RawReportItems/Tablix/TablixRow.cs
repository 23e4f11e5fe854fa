using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    /// <summary>
    /// Used for import of tablixRow in  report rdlc files
    /// </summary>
    [SerializableAttribute()]
    public class TablixRow
    {
        /// <summary>
        /// The cell list is readonly and created in the constructor, so deserialization adds cells
        /// to it. Height is kept as an unparsed string.
        /// </summary>
        private readonly List<TablixCell> tablixCells;
        private string height;

        /// <summary>
        /// Used for import of tablixRow in  report rdlc files
        /// </summary>
        public TablixRow() : this(null)
        {
        }

        /// <summary>
        /// Used for import of tablixRow in  report rdlc files
        /// </summary>
        /// <param name="height">Height of the row</param>
        public TablixRow(string height)
        {
            this.Height = height;
            this.tablixCells = new List<TablixCell>();
        }

        /// <summary>
        /// Gets or sets the height of the row
        /// </summary>
        public string Height
        {
            get
            {
                return this.height;
            }
            set
            {
                this.height = value;
            }
        }

        /// <summary>
        /// Gets the list of TablixCell objects on the row
        /// </summary>
        public List<TablixCell> TablixCells
        {
            get { return this.tablixCells; }
        }
    }
}
