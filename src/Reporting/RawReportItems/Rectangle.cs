/*
 * Models a rectangle report item that can hold other items, including nested rectangles, so a
 * layout forms a tree. It keeps a page break and KeepTogether and OmitBorderOnPageBreak flags.
 * XmlSerializer's ShouldSerialize methods leave out an empty item list and an unset page break.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Elvarel.Infrastructure.RawReportItems;

namespace Elvarel.Infrastructure.Reporting.RawReportItems
{
    [System.Serializable]
    public class Rectangle : ReportItem
    {
        private readonly List<ReportItem> reportItems;
        private bool keepTogether;
        /// <summary>
        /// OmitBorderOnPageBreak starts false, because neither constructor sets it.
        /// </summary>
        private bool omitBorderOnPageBreak;
        private PageBreak pageBreak;

        /// <summary>
        /// Both constructors create the item list and page break and set KeepTogether, so a
        /// deserialized rectangle and one built in code start alike.
        /// </summary>
        public Rectangle()
        {
            reportItems = new List<ReportItem>();
            KeepTogether = true;
            PageBreak = new PageBreak();
        }

        /// <summary>
        /// Passes the name and position strings to the ReportItem base. XmlSerializer uses the
        /// parameterless constructor instead.
        /// </summary>
        public Rectangle(string name, string top, string left, string height, string width) : base(name, top, left, height, width)
        {
            reportItems = new List<ReportItem>();
            KeepTogether = true;
            PageBreak = new PageBreak();
        }

        [System.Xml.Serialization.XmlArrayItem(typeof (Elvarel.Infrastructure.Reporting.RawReportItems.Tablix.Tablix))]
        [System.Xml.Serialization.XmlArrayItem(typeof(Image))]
        [System.Xml.Serialization.XmlArrayItem(typeof(Rectangle))]
        [System.Xml.Serialization.XmlArrayItem(typeof(Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements.Textbox))]
        [System.Xml.Serialization.XmlArrayItem(typeof(Line))]
        public List<ReportItem> ReportItems { get
        {
            return reportItems;
        }
        }

        public bool KeepTogether {
            get 
            {
                return keepTogether;
            }
            set
            {
                keepTogether = value;
            }
        }

        public bool OmitBorderOnPageBreak {
            get
            {
                return omitBorderOnPageBreak;
            }
            set
            {
                omitBorderOnPageBreak = value;
            }
        }


        public PageBreak PageBreak {
            get
            {
                return pageBreak;
            }
            set
            {
                pageBreak = value;
            }
        }


        /// <summary>
        /// An empty rectangle writes no ReportItems element at all.
        /// </summary>
        public bool ShouldSerializeReportItems() {
            return reportItems.Count > 0;
        }

        /// <summary>
        /// Converts PageBreak to a string through its conversion operator. The element is written
        /// only when that string is non-empty and is not None in any casing, so none and NONE are
        /// also left out.
        /// </summary>
        public bool ShouldSerializePageBreak() {
            return !string.IsNullOrEmpty((string)PageBreak) && string.Compare((string)PageBreak, "None", System.StringComparison.OrdinalIgnoreCase) != 0;
        }
    }
}
