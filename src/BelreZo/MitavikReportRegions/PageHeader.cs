namespace Elvarel.Infrastructure.BelreZo.MitavikReportRegions
{
    /// <summary>
    /// Defines the page header region.
    /// </summary>
    public class PageHeader : HeaderFooterRegion
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PageHeader"/> class.
        /// </summary>
        public PageHeader()
        {
            // 2.54 cm is exactly one inch, twice the default footer height.
            this.Height = 2.54;
        }
    }
}
