/*
 * Builds a positioned image item whose MIME type, value and optional source are kept on an
 * ImageStyles object rather than on the item itself.
 */
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
    using Elvarel.Infrastructure.BelreZo.QiaReportStyles;

    /// <summary>
    /// Represents an image in the report.
    /// </summary>
    public class MitavikReportImage : MitavikReportItem
    {
        private ImageStyles style;

        public MitavikReportImage(double left, double top, double width, double height, MIMEType mimeType, string value)
            : base(left, top, width, height, "Image")
        {
            this.Style = new ImageStyles();
            this.Style.MimeType = mimeType;
            this.Style.Value = value;
        }

        /// <summary>
        /// Chains to the shorter constructor so the style already exists and holds the MIME type
        /// and value before Source is set. Without the chain, Style would still be null here.
        /// </summary>
        public MitavikReportImage(double left, double top, double width, double height, MIMEType mimeType, ImageSource source, string value)
            : this(left, top, width, height, mimeType, value)
        {
            this.Style.Source = source;
        }

        /// <summary>
        /// Gets a collection of style properties for the item.
        /// </summary>
        public ImageStyles Style
        {
            get { return this.style; }

            private set { this.style = value; }
        }
    }
}
