namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;

    /// <summary>
    /// Represents an image in the report.
    /// </summary>
    public class MitavikReportImage : MitavikReportItem
    {
        private ImageStyles backing_style;

        /// <summary>
        /// Gets a collection of style properties for the item.
        /// </summary>
        public ImageStyles Style
        {
            get { return this.backing_style; }

            private set { this.backing_style = value; }
        }
    }
}
