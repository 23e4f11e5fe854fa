namespace Elvarel.Infrastructure.BelreZo.MitavikReportRegions
{
    /// <summary>
    /// Represents the entirety of the report.
    /// </summary>
    public class PageBody : BodyRegion
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PageBody"/> class.
        /// </summary>
        public PageBody()
        {
        }
    }
}
