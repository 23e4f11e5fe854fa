/*
 * Describes one table column: its width, header height, whether the width is absolute or a
 * relative weight, and the texts of its header and data cells. Caption and Content hold no state
 * of their own; they read and write the Text of ColumnHeaderStyle and DataCellStyle, which are
 * created once in the constructor and can be changed but not replaced. Name is not set by the
 * constructor and stays null until assigned.
 */
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	public class MitavikTableColumn
	{
		private string name;

		private double width;

		private double height;

		private bool isFixedWidth;

		private LabelStyles columnHeaderStyle;

		private DataFieldStyles dataCellStyle;

		/// <summary>
		/// The styles must exist before Caption and Content, which write their Text.
		/// </summary>
		public MitavikTableColumn(double width, double height, bool isFixedWidth, string header, string value)
		{
			this.ColumnHeaderStyle = new LabelStyles();
			this.DataCellStyle = new DataFieldStyles();
			this.Width = width;
			this.Height = height;
			this.IsFixedWidth = isFixedWidth;
			this.Caption = header;
			this.Content = value;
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

		public double Width
		{
			get
			{
				return this.width;
			}
			set
			{
				this.width = value;
			}
		}

		public double Height
		{
			get
			{
				return this.height;
			}
			set
			{
				this.height = value;
			}
		}

		public string Caption
		{
			get
			{
				return this.ColumnHeaderStyle.Text;
			}
			set
			{
				this.ColumnHeaderStyle.Text = value;
			}
		}

		public string Content
		{
			get
			{
				return this.DataCellStyle.Text;
			}
			set
			{
				this.DataCellStyle.Text = value;
			}
		}

		/// <summary>
		/// MitavikReportTable.FreezeColumnWidths sets this to true after rescaling Width, so true
		/// can mean either a width given by the caller or one computed from a weight.
		/// </summary>
		public bool IsFixedWidth
		{
			get
			{
				return this.isFixedWidth;
			}
			set
			{
				this.isFixedWidth = value;
			}
		}

		public LabelStyles ColumnHeaderStyle
		{
			get
			{
				return this.columnHeaderStyle;
			}
			private set
			{
				this.columnHeaderStyle = value;
			}
		}

		public DataFieldStyles DataCellStyle
		{
			get
			{
				return this.dataCellStyle;
			}
			private set
			{
				this.dataCellStyle = value;
			}
		}
	}
}
