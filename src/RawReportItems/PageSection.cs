/*
 * Holds one page region of a report layout for XML serialization: its height, style, two print
 * flags and the report items placed in it. The constructor fills every setting, so a new section
 * already has values. Items are added through the ReportItems list, which is created once and
 * never replaced.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    using Elvarel.Infrastructure.Reporting.RawReportItems;
    using Elvarel.Infrastructure.Reporting.RawReportItems.Tablix;
    using Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements;

    [Serializable]
    public class PageSection
    {
        #region Private Fields

        /// <summary>
        /// Readonly, so this list lives as long as the section. Callers, and XmlSerializer when
        /// reading a get-only collection, add to this same instance instead of assigning a new one.
        /// </summary>
        private readonly List<ReportItem> reportItems;
        private string height;
        private Style style;
        private bool printOnFirstPage;
        private bool printOnLastPage;

        #endregion

        #region CTOR

        public PageSection()
        {
            Height = "5in";
            Style = new Style();
            // Both flags start true, so a new section prints on the first and last page unless a
            // caller turns either off.
            PrintOnFirstPage = PrintOnLastPage = true;
            reportItems = new List<ReportItem>();
        }

        #endregion

        #region Public Properties

        public string Height
        {
            get { return height; }
            set { height = value; }
        }

        public Style Style
        {
            get { return style; }
            set { style = value; }
        }

        public bool PrintOnFirstPage
        {
            get { return printOnFirstPage; }
            set { printOnFirstPage = value; }
        }

        public bool PrintOnLastPage
        {
            get { return printOnLastPage; }
            set { printOnLastPage = value; }
        }

        /// <summary>
        /// Each XmlArrayItem gives one item type its own element name inside the array, which lets
        /// the serializer tell the kinds apart when reading back.
        /// </summary>
        [XmlArrayItem(typeof(Tablix))]
        [XmlArrayItem(typeof(Textbox))]
        [XmlArrayItem(typeof(Line))]
        [XmlArrayItem(typeof(Elvarel.Infrastructure.Reporting.RawReportItems.Rectangle))]
        [XmlArrayItem(typeof(Image))]
        public List<ReportItem> ReportItems
        {
            get { return reportItems; }
        }

        #endregion
    }
}
