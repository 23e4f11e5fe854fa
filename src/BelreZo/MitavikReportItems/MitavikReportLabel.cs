/*
 * Text label item: the constructor fixes the base name to "Label" and stores the text in a new
 * LabelStyles, which callers can change but not replace.
 */
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikReportLabel : MitavikReportItem
	{
		private LabelStyles style;

		public MitavikReportLabel(double left, double top, double width, double height, string text) : base(left, top, width, height, "Label")
		{
			this.Style = new LabelStyles();
			this.Style.Text = text;
		}

		public LabelStyles Style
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
