using System.Collections.Generic;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikReportRectangle : MitavikReportItem
	{
		private List<MitavikReportItem> reportItems;

		private RectangleStyles style;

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

		/// <summary>
		/// Children are added by changing the returned list; there is no setter to replace it.
		/// </summary>
		public List<MitavikReportItem> ReportItems
		{
			get
			{
				return this.reportItems;
			}
		}
	}
}
