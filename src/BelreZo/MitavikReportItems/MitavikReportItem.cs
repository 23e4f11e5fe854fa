/*
 * Base type for every report item, holding position, size, name, navigation text and drawing
 * order. Subclasses pass geometry as doubles to the protected constructor, which narrows each
 * value to float and stamps the instance with the next value of a counter shared by all item
 * types, so items built later get a higher ZIndex.
 */
using System.Drawing;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikReportItem
	{
		/// <summary>
		/// Shared by all subclasses and never reset, so numbering continues across every item built
		/// while the program runs, starting at 0.
		/// </summary>
		private static int nextZIndex;

		private PointF location;

		private SizeF extent;

		private string name;

		private string documentMapLabel;

		private string bookmark;

		private string toolTip;

		private int zIndex;

		public PointF Location
		{
			get
			{
				return this.location;
			}
			set
			{
				this.location = value;
			}
		}

		public SizeF Extent
		{
			get
			{
				return this.extent;
			}
			set
			{
				this.extent = value;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}

		public string DocumentMapLabel
		{
			get
			{
				return this.documentMapLabel;
			}
			set
			{
				this.documentMapLabel = value;
			}
		}

		public string Bookmark
		{
			get
			{
				return this.bookmark;
			}
			set
			{
				this.bookmark = value;
			}
		}

		public string ToolTip
		{
			get
			{
				return this.toolTip;
			}
			set
			{
				this.toolTip = value;
			}
		}

		public int ZIndex
		{
			get
			{
				return this.zIndex;
			}
			set
			{
				this.zIndex = value;
			}
		}

		protected MitavikReportItem(double left, double top, double width, double height, string name)
		{
			this.Location = new PointF((float)left, (float)top);
			this.Extent = new SizeF((float)width, (float)height);
			this.Name = name;
			this.ZIndex = MitavikReportItem.nextZIndex++;
		}
	}
}
