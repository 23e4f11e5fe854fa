namespace Elvarel.Infrastructure.BelreZo.MitavikReportRegions
{
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;

    /// <summary>
    /// A base class for the page header and page footer regions of a report.
    /// </summary>
    public class HeaderFooterRegion : BasicReportRegion
    {
        private bool printOnFirstPage;

        private bool printOnLastPage;

        /// <summary>
        /// The height is zero until set. PageHeader and PageFooter assign their own defaults in
        /// their constructors.
        /// </summary>
        private double height;

        private ReportRegionStyles style;

        /// <summary>
        /// Initializes a new instance of the <see cref="HeaderFooterRegion"/> class.
        /// </summary>
        public HeaderFooterRegion()
        {
            // Both flags default to true, so a new header or footer appears on every page until
            // one is switched off.
            this.PrintOnFirstPage = this.PrintOnLastPage = true;
            // Style is created here and its setter is private, so it is never null after
            // construction. Callers change its members rather than replacing it.
            this.Style = new ReportRegionStyles();
        }

        /// <summary>
        /// Gets or sets a value indicating whether this region should be printed on the first page of a report (if it is a multi-page report).
        /// </summary>
        /// <value><c>true</c> if [print on first page]; otherwise, <c>false</c>.</value>
        public bool PrintOnFirstPage
        {
            get { return this.printOnFirstPage; }

            set { this.printOnFirstPage = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this region should be printed on the last page of a report (if it is a multi-page report).
        /// </summary>
        /// <value><c>true</c> if [print on last page]; otherwise, <c>false</c>.</value>
        public bool PrintOnLastPage
        {
            get { return this.printOnLastPage; }

            set { this.printOnLastPage = value; }
        }

        /// <summary>
        /// Gets or sets the height of the region in centimeters.
        /// </summary>
        public double Height
        {
            get { return this.height; }

            set { this.height = value; }
        }

        /// <summary>
        /// Gets style information that is is applied to the region.
        /// </summary>
        public ReportRegionStyles Style
        {
            get { return this.style; }

            private set { this.style = value; }
        }
    }
}
