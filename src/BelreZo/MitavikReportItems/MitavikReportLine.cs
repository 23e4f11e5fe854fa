using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	/// <summary>
	/// Style has a private setter, so only this class can assign it.
	/// </summary>
	public class MitavikReportLine : MitavikReportItem
	{
		private LineStyles style;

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
