/*
 * Line item: the constructor fixes the base name to "Line" and copies color, thickness and border
 * style into a new LineStyles, which callers can change but not replace; position and size go to
 * the base item.
 */
using System.Drawing;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikReportLine : MitavikReportItem
	{
		private LineStyles style;

		public MitavikReportLine(double left, double top, double width, double height, Color color, double thickness, BorderStyle borderStyle) : base(left, top, width, height, "Line")
		{
			this.Style = new LineStyles();
			this.Style.Color = color;
			this.Style.Thickness = thickness;
			this.Style.BorderStyle = borderStyle;
		}

		public LineStyles Style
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
	}
}
