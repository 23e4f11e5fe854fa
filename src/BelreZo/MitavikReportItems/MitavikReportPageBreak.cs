/*
 * Page break marker at a vertical offset: left, width and height are zero, and YPos repeats the
 * base Location's top as a float.
 */
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikReportPageBreak : MitavikReportItem
	{
		private float yPos;

		public float YPos
		{
			get
			{
				return this.yPos;
			}
			set
			{
				this.yPos = value;
			}
		}

		public MitavikReportPageBreak(double topPos) : this(topPos, "PageBreak")
		{
		}

		public MitavikReportPageBreak(double topPos, string name) : base(0.0, topPos, 0.0, 0.0, name)
		{
			this.YPos = (float)topPos;
			this.Name = name;
		}
	}
}
