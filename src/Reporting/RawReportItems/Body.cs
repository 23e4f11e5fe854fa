/*
 * Models the report body for XML serialization: a height string that defaults to 0.2in, a Style,
 * and a read-only list of child items that callers fill in place.
 */
using System.Collections.Generic;
using Elvarel.Infrastructure.RawReportItems;

namespace Elvarel.Infrastructure.Reporting.RawReportItems
{
    [System.Serializable]
    public class Body
    {
        private readonly List<ReportItem> reportItems;
        private string height;
        private Style style;

        public Body() {
            Height = "0.2in";
            Style = new Style();
            reportItems = new List<ReportItem>();
        }

        public string Height {
            get {
                return height;
            }
            set {
                height = value;
            }
        }

        public Style Style {
            get {
                return style;
            }
            set {
                style = value;
            }
        }

        /// <summary>
        /// Each XmlArrayItem maps one ReportItem subtype to an element named after its type.
        /// XmlSerializer rejects an item whose type is not listed, so a new subtype needs an entry
        /// here and in Rectangle.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItem(typeof (Line))]
        [System.Xml.Serialization.XmlArrayItem(typeof (Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements.Textbox))]
        [System.Xml.Serialization.XmlArrayItem(typeof (Elvarel.Infrastructure.Reporting.RawReportItems.Tablix.Tablix))]
        [System.Xml.Serialization.XmlArrayItem(typeof (Image))]
        [System.Xml.Serialization.XmlArrayItem(typeof (Rectangle))]
        public List<ReportItem> ReportItems {
            get { return reportItems; }
        }
    }
}
