/*
 * Rectangle item that fills with a background color and can hold other report items as children.
 * The second constructor chains to the first, so Style exists before its default border is
 * written.
 */
using System.Collections.Generic;
using System.Drawing;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikReportRectangle : MitavikReportItem
	{
		private List<MitavikReportItem> reportItems;

		private RectangleStyles style;

		public MitavikReportRectangle(double left, double top, double width, double height, Color color) : base(left, top, width, height, "Rectangle")
		{
			this.Style = new RectangleStyles();
			this.Style.BackgroundColor = color;
			// Starts empty; ReportItems hands out this same list, so callers add children to it
			// directly.
			this.reportItems = new List<MitavikReportItem>();
		}

		/// <summary>
		/// A border given here is drawn solid on all four sides.
		/// </summary>
		public MitavikReportRectangle(double left, double top, double width, double height, Color color, Color borderColor, double borderWidth) : this(left, top, width, height, color)
		{
			this.Style.Border.Default.Color = borderColor;
			this.Style.Border.Default.Width = borderWidth;
			this.Style.Border.Default.Style = BorderStyle.Solid;
		}

		public RectangleStyles Style
		{
			get
			{
				return this.style;
			}
			private set
			{
				this.style = value;
			}
		}

		public List<MitavikReportItem> ReportItems
		{
			get
			{
				return this.reportItems;
			}
		}
	}
}
