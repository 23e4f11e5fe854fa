namespace Elvarel.Infrastructure.BelreZo.MitavikReportRegions
{
    /// <summary>
    /// Defines the page footer region.
    /// </summary>
    public class PageFooter : HeaderFooterRegion
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PageFooter"/> class.
        /// </summary>
        public PageFooter()
        {
            // 1.27 cm is half an inch.
            this.Height = 1.27;
        }
    }
}
