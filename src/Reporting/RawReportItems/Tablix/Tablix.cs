using System;
using Elvarel.Infrastructure.RawReportItems;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{   
    /// <summary>
    /// Класс. Используется для импорта "Tablix" объекта из файла rdlc шаблона отчета.
    /// </summary>
    [SerializableAttribute()]
    public class Tablix : ReportItem
    {
        /// <summary>
        /// Bool fields default to false and strings to null until they are set or read from the
        /// template.
        /// </summary>
        private string dataSetName;
        private TablixCorner tablixCorner;
        private TablixBody tablixBody;
        private readonly List<TablixMember> tablixMembers;
        private TablixHierarchy tablixRowHierarchy;
        private TablixHierarchy tablixColumnHierarchy;
        private bool repeatColumnHeaders;
        private bool omitBorderOnPageBreak;
        private bool fixedColumnHeaders;
        private PageBreak pageBreak;
        private string layoutDirection;
        
        /// <summary>
        /// The parameterless constructor is the one XmlSerializer uses. Both constructors must
        /// create the same child objects, so the properties are non-null whichever constructor
        /// built the tablix.
        /// </summary>
        public Tablix()
        {
            TablixCorner = new TablixCorner();
            TablixBody = new TablixBody();
            // TablixMembers has no setter. Deserialization adds into this list, so it has to exist
            // before reading starts.
            tablixMembers = new List<TablixMember>();
            TablixColumnHierarchy = new TablixHierarchy();
            TablixRowHierarchy = new TablixHierarchy();
            PageBreak = new PageBreak();
        }
        /// <summary>
        /// Name and position values are passed to ReportItem as strings, unchanged.
        /// </summary>
        public Tablix(string name, string top, string left, string height, string width)
            : base(name, top, left, height, width)
        {
            TablixCorner = new TablixCorner();
            TablixBody = new TablixBody();
            tablixMembers = new List<TablixMember>();
            TablixColumnHierarchy = new TablixHierarchy();
            TablixRowHierarchy = new TablixHierarchy();
            PageBreak = new PageBreak();
        }

        /// <summary>
        /// Get or set the Data Set name
        /// </summary>
        public string DataSetName
        {
            get
            {
                return this.dataSetName;
            }
            set
            {
                this.dataSetName = value;
            }
        }

        /// <summary>
        /// Get or set the TablixCorner for the Tablix
        /// </summary>
        public TablixCorner TablixCorner
        {
            get
            {
                return this.tablixCorner;
            }
            set
            {
                this.tablixCorner = value;
            }
        }

        /// <summary>
        /// Gets or sets the body object for the Tablix
        /// </summary>
        public TablixBody TablixBody
        {
            get { return this.tablixBody; }
            set { this.tablixBody = value; }
        }

        /// <summary>
        /// Gets the list of TablixMember objects that are on the row
        /// </summary>
        public List<TablixMember> TablixMembers
        {
            get { return this.tablixMembers; }
        }

        /// <summary>
        /// Gets or Sets the TablixHierarchy collection for the tablix
        /// </summary>
        public TablixHierarchy TablixRowHierarchy
        {
            get { return this.tablixRowHierarchy; }
            set { this.tablixRowHierarchy = value; }
        }

        /// <summary>
        /// Gets or Sets the TablixHierarchy collection for the tablix
        /// </summary>
        public TablixHierarchy TablixColumnHierarchy
        {
            get { return this.tablixColumnHierarchy; }
            set { this.tablixColumnHierarchy = value; }
        }

        /// <summary>
        /// Gets or sets whether the column or columns should repeat on new pages
        /// </summary>
        public bool RepeatColumnHeaders
        {
            get { return this.repeatColumnHeaders; }
            set { this.repeatColumnHeaders = value; }
        }

        /// <summary>
        /// Gets or sets whether to display the table border when the minimum number of rows is reached
        /// </summary>
        public bool OmitBorderOnPageBreak
        {
            get { return this.omitBorderOnPageBreak; }
            set { this.omitBorderOnPageBreak = value; }
        }

        /// <summary>
        /// Gets or sets whether data scrolls off when you scroll horizontally
        /// </summary>
        public bool FixedColumnHeaders
        {
            get { return this.fixedColumnHeaders; }
            set { this.fixedColumnHeaders = value; }
        }

        /// <summary>
        /// Gets or sets the page break properties for the tablix.
        /// </summary>
        public PageBreak PageBreak
        {
            get { return this.pageBreak; }
            set { this.pageBreak = value; }
        }

        /// <summary>
        /// Gets or sets the culture for the starting row/column for thhe matrix
        /// </summary>
        public string LayoutDirection
        {
            get { return this.layoutDirection; }
            set { this.layoutDirection = value; }
        }

        /// <summary>
        /// Method for Serialization.  Checks to see if the TablixCorner has any Cell Contents
        /// </summary>
        /// <returns>true if tablixCorner is not empty</returns>
        public bool ShouldSerializeTablixCorner()
        {
            // XmlSerializer calls ShouldSerialize{Property} to decide whether to write the
            // element. An empty corner is left out of the output.
            return !this.TablixCorner.IsEmpty();
        }

        public bool ShouldSerializeTablixMembers()
        {
            // An empty member list writes no element at all, rather than an empty one.
            return this.TablixMembers.Count > 0;
        }
        
        public bool ShouldSerializePageBreak()
        {
            // PageBreak is compared through its string conversion. An empty value is skipped, and
            // so is "None" in any letter case, for example "none". A value such as "End" is
            // written.
            return (!string.IsNullOrEmpty((string)this.PageBreak) &&
                    (String.Compare((string)this.PageBreak, "None", StringComparison.OrdinalIgnoreCase) != 0));
        }
    }
}
