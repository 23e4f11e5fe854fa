using System.Collections.Generic;
using System.Linq;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
	/// <summary>
	/// A column width is absolute when IsFixedWidth is set and a relative weight otherwise, until
	/// FreezeColumnWidths makes it absolute.
	/// </summary>
	public class MitavikReportTable : MitavikReportItem
	{
		private TableStyles style;

		private List<MitavikTableColumn> columns;

		private double headerHeight;

		private double rowHeight;

		private bool repeatColumnHeader;

		private PageBreak pageBreak;

		private bool headerCanGrow;

		private MitavikGroupingColumn groupingColumn;

		private TableLayoutDirection tableLayoutDirection;

		public MitavikReportTable(double left, double top, double width, double height) : base(left, top, width, height, "Table")
		{
			this.Style = new TableStyles();
			this.Columns = new List<MitavikTableColumn>();
		}

		public TableStyles Style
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

		public List<MitavikTableColumn> Columns
		{
			get
			{
				return this.columns;
			}
			private set
			{
				this.columns = value;
			}
		}

		public double HeaderHeight
		{
			get
			{
				return this.headerHeight;
			}
			set
			{
				this.headerHeight = value;
			}
		}

		public double RowHeight
		{
			get
			{
				return this.rowHeight;
			}
			set
			{
				this.rowHeight = value;
			}
		}

		public bool RepeatColumnHeader
		{
			get
			{
				return this.repeatColumnHeader;
			}
			set
			{
				this.repeatColumnHeader = value;
			}
		}

		public PageBreak PageBreak
		{
			get
			{
				return this.pageBreak;
			}
			set
			{
				this.pageBreak = value;
			}
		}

		public bool HeaderCanGrow
		{
			get
			{
				return this.headerCanGrow;
			}
			set
			{
				this.headerCanGrow = value;
			}
		}

		public MitavikGroupingColumn GroupingColumn
		{
			get
			{
				return this.groupingColumn;
			}
			set
			{
				this.groupingColumn = value;
			}
		}

		public TableLayoutDirection TableLayoutDirection
		{
			get
			{
				return this.tableLayoutDirection;
			}
			set
			{
				this.tableLayoutDirection = value;
			}
		}

		/// <summary>
		/// HeaderHeight is passed by value, so changing it later does not reach columns already
		/// added.
		/// </summary>
		public MitavikTableColumn AddColumnFixedWidth(double absoluteWidth, string header, string value)
		{
			MitavikTableColumn mitavikTableColumn = new MitavikTableColumn(absoluteWidth, this.HeaderHeight, true, header, value);
			this.Columns.Add(mitavikTableColumn);
			return mitavikTableColumn;
		}

		public MitavikTableColumn AddColumnRelativeWidth(double relativeWidth, string header, string value)
		{
			MitavikTableColumn mitavikTableColumn = new MitavikTableColumn(relativeWidth, this.HeaderHeight, false, header, value);
			this.Columns.Add(mitavikTableColumn);
			return mitavikTableColumn;
		}

		/// <summary>
		/// Grouping columns form a chain through ChildGrouping; each new one is appended at the
		/// end, so call order sets the nesting.
		/// </summary>
		public MitavikGroupingColumn AddGroupingColumnFixedWidth(double width, string header, string groupExpression, string content)
		{
			MitavikGroupingColumn mitavikGroupingColumn = new MitavikGroupingColumn(width, header, groupExpression, content, null, true);
			bool flag = this.GroupingColumn == null;
			if (flag)
			{
				this.GroupingColumn = mitavikGroupingColumn;
			}
			else
			{
				this.GetFinalGroupingColumn(this.GroupingColumn).ChildGrouping = mitavikGroupingColumn;
			}
			return mitavikGroupingColumn;
		}

		public MitavikGroupingColumn AddGroupingColumnRelativeWidth(double width, string header, string groupExpression, string content)
		{
			MitavikGroupingColumn mitavikGroupingColumn = new MitavikGroupingColumn(width, header, groupExpression, content, null, false);
			bool flag = this.GroupingColumn == null;
			if (flag)
			{
				this.GroupingColumn = mitavikGroupingColumn;
			}
			else
			{
				this.GetFinalGroupingColumn(this.GroupingColumn).ChildGrouping = mitavikGroupingColumn;
			}
			return mitavikGroupingColumn;
		}

		/// <summary>
		/// Walks ChildGrouping to the last link; topLevelColumn must not be null.
		/// </summary>
		private MitavikGroupingColumn GetFinalGroupingColumn(MitavikGroupingColumn topLevelColumn)
		{
			bool flag = topLevelColumn.ChildGrouping == null;
			MitavikGroupingColumn result;
			if (flag)
			{
				result = topLevelColumn;
			}
			else
			{
				result = this.GetFinalGroupingColumn(topLevelColumn.ChildGrouping);
			}
			return result;
		}

		private double GetGroupingColumnsFixedWidth(MitavikGroupingColumn column, double totalFixedWidth)
		{
			bool flag = column == null;
			double result;
			if (flag)
			{
				result = totalFixedWidth;
			}
			else
			{
				bool isFixedWidth = column.IsFixedWidth;
				if (isFixedWidth)
				{
					totalFixedWidth += column.Width;
				}
				result = this.GetGroupingColumnsFixedWidth(column.ChildGrouping, totalFixedWidth);
			}
			return result;
		}

		private double GetGroupingColumnsVariableWidth(MitavikGroupingColumn column, double totalVariableWidth)
		{
			bool flag = column == null;
			double result;
			if (flag)
			{
				result = totalVariableWidth;
			}
			else
			{
				bool flag2 = !column.IsFixedWidth;
				if (flag2)
				{
					totalVariableWidth += column.Width;
				}
				result = this.GetGroupingColumnsVariableWidth(column.ChildGrouping, totalVariableWidth);
			}
			return result;
		}

		/// <summary>
		/// Grouping weights are scaled by the same totalVariableWidth and restWidth as the table
		/// columns, so both share one remaining width.
		/// </summary>
		private void FreezeGroupingColumnsWidth(MitavikGroupingColumn column, double restWidth, double totalVariableWidth)
		{
			bool flag = column == null;
			if (!flag)
			{
				bool flag2 = !column.IsFixedWidth;
				if (flag2)
				{
					column.Width = column.Width / totalVariableWidth * restWidth;
					column.IsFixedWidth = true;
				}
				this.FreezeGroupingColumnsWidth(column.ChildGrouping, restWidth, totalVariableWidth);
			}
		}

		private void FixGroupingColumnsWidth(MitavikGroupingColumn column, double width)
		{
			bool flag = column == null;
			if (!flag)
			{
				bool flag2 = !column.IsFixedWidth;
				if (flag2)
				{
					column.Width = width;
					column.IsFixedWidth = true;
				}
				this.FixGroupingColumnsWidth(column.ChildGrouping, width);
			}
		}

		/// <summary>
		/// Turns every relative width into an absolute one. Example: Extent width 10 and fixed
		/// widths 2 and 1 leave restWidth 7; relative weights 1 and 3 (total 4) become 1.75 and
		/// 5.25. A second call changes nothing, as every column is fixed afterwards.
		/// </summary>
		public void FreezeColumnWidths()
		{
			double fixedColumnsWidth = (from col in this.Columns
			where col.IsFixedWidth
			select col.Width).Sum();
			double fixedGroupingWidth = 0.0;
			bool flag = this.GroupingColumn != null;
			if (flag)
			{
				fixedGroupingWidth = this.GetGroupingColumnsFixedWidth(this.GroupingColumn, fixedGroupingWidth);
			}
			double totalFixedWidth = fixedColumnsWidth + fixedGroupingWidth;
			// Strict comparison: when fixed widths exactly fill the table, no room remains and the
			// else branch applies.
			bool flag2 = totalFixedWidth < (double)this.Extent.Width;
			if (flag2)
			{
				double restWidth = (double)this.Extent.Width - totalFixedWidth;
				double variableColumnsWidth = (from col in this.Columns
				where !col.IsFixedWidth
				select col.Width).Sum();
				double variableGroupingWidth = 0.0;
				bool flag3 = this.GroupingColumn != null;
				if (flag3)
				{
					variableGroupingWidth = this.GetGroupingColumnsVariableWidth(this.GroupingColumn, variableGroupingWidth);
				}
				// When any relative column exists, relative weights must sum to more than zero, or
				// the division yields NaN or infinity.
				double totalVariableWidth = variableColumnsWidth + variableGroupingWidth;
				foreach (MitavikTableColumn column in this.Columns)
				{
					bool flag4 = !column.IsFixedWidth;
					if (flag4)
					{
						column.Width = column.Width / totalVariableWidth * restWidth;
						column.IsFixedWidth = true;
					}
				}
				bool flag5 = this.GroupingColumn != null;
				if (flag5)
				{
					this.FreezeGroupingColumnsWidth(this.GroupingColumn, restWidth, totalVariableWidth);
				}
			}
			else
			{
				// Fixed widths already fill or exceed the table, so each relative column, grouping
				// ones included, gets 0.5 whatever its weight.
				foreach (MitavikTableColumn column in this.Columns)
				{
					bool flag6 = !column.IsFixedWidth;
					if (flag6)
					{
						column.Width = 0.5;
						column.IsFixedWidth = true;
					}
				}
				// Accepts a null GroupingColumn; the recursion stops at null.
				this.FixGroupingColumnsWidth(this.GroupingColumn, 0.5);
			}
		}
	}
}
