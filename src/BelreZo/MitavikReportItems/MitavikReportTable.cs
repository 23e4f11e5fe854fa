/*
 * Table item made of data columns plus an optional chain of grouping columns, each linked to the
 * next through ChildGrouping. A column's width is either absolute or a relative weight, depending
 * on which Add method created it. FreezeColumnWidths turns every relative width into an absolute
 * one using the table width left over after fixed columns, and marks it fixed, so a second call
 * changes nothing unless relative columns were added since. Grouping and data columns draw on one
 * shared pool of leftover width.
 */
using System.Collections.Generic;
using System.Linq;
using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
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

		public MitavikTableColumn AddColumnFixedWidth(double absoluteWidth, string header, string value)
		{
			// The column height is copied from HeaderHeight now, so set HeaderHeight before adding
			// columns; changing it later leaves existing columns untouched.
			MitavikTableColumn column = new MitavikTableColumn(absoluteWidth, this.HeaderHeight, true, header, value);
			this.Columns.Add(column);
			return column;
		}

		public MitavikTableColumn AddColumnRelativeWidth(double relativeWidth, string header, string value)
		{
			// The width is a weight, not a fraction: weights 1 and 3 later receive one quarter and
			// three quarters of the leftover width.
			MitavikTableColumn column = new MitavikTableColumn(relativeWidth, this.HeaderHeight, false, header, value);
			this.Columns.Add(column);
			return column;
		}

		public MitavikGroupingColumn AddGroupingColumnFixedWidth(double width, string header, string groupExpression, string content)
		{
			// The first grouping column becomes the root and each later one is attached at the end
			// of the chain, so call order gives nesting order, outermost first.
			MitavikGroupingColumn groupingColumn = new MitavikGroupingColumn(width, header, groupExpression, content, null, true);
			if (this.GroupingColumn == null)
			{
				this.GroupingColumn = groupingColumn;
			}
			else
			{
				this.GetFinalGroupingColumn(this.GroupingColumn).ChildGrouping = groupingColumn;
			}
			return groupingColumn;
		}

		public MitavikGroupingColumn AddGroupingColumnRelativeWidth(double width, string header, string groupExpression, string content)
		{
			MitavikGroupingColumn groupingColumn = new MitavikGroupingColumn(width, header, groupExpression, content, null, false);
			if (this.GroupingColumn == null)
			{
				this.GroupingColumn = groupingColumn;
			}
			else
			{
				this.GetFinalGroupingColumn(this.GroupingColumn).ChildGrouping = groupingColumn;
			}
			return groupingColumn;
		}

		/// <summary>
		/// Follows ChildGrouping recursively until a link has no child; the recursion depth equals
		/// the chain length.
		/// </summary>
		private MitavikGroupingColumn GetFinalGroupingColumn(MitavikGroupingColumn topLevelColumn)
		{
			if (topLevelColumn.ChildGrouping == null)
			{
				return topLevelColumn;
			}
			else
			{
				return this.GetFinalGroupingColumn(topLevelColumn.ChildGrouping);
			}
		}

		/// <summary>
		/// Adds the widths of fixed links along the chain to the accumulator and returns it when
		/// the chain ends at null.
		/// </summary>
		private double GetGroupingColumnsFixedWidth(MitavikGroupingColumn column, double totalFixedWidth)
		{
			if (column == null)
			{
				return totalFixedWidth;
			}
			else
			{
				if (column.IsFixedWidth)
				{
					totalFixedWidth += column.Width;
				}
				return this.GetGroupingColumnsFixedWidth(column.ChildGrouping, totalFixedWidth);
			}
		}

		private double GetGroupingColumnsVariableWidth(MitavikGroupingColumn column, double totalVariableWidth)
		{
			if (column == null)
			{
				return totalVariableWidth;
			}
			else
			{
				if (!column.IsFixedWidth)
				{
					totalVariableWidth += column.Width;
				}
				return this.GetGroupingColumnsVariableWidth(column.ChildGrouping, totalVariableWidth);
			}
		}

		/// <summary>
		/// Uses the data-column formula with the same restWidth and totalVariableWidth, so grouping
		/// columns take their share of one pool rather than a separate one.
		/// </summary>
		private void FreezeGroupingColumnsWidth(MitavikGroupingColumn column, double restWidth, double totalVariableWidth)
		{
			if (column != null)
			{
				if (!column.IsFixedWidth)
				{
					column.Width = column.Width / totalVariableWidth * restWidth;
					column.IsFixedWidth = true;
				}
				this.FreezeGroupingColumnsWidth(column.ChildGrouping, restWidth, totalVariableWidth);
			}
		}

		/// <summary>
		/// Fallback for when no width is left: every relative link gets the same given width; a
		/// null root does nothing.
		/// </summary>
		private void FixGroupingColumnsWidth(MitavikGroupingColumn column, double width)
		{
			if (column != null)
			{
				if (!column.IsFixedWidth)
				{
					column.Width = width;
					column.IsFixedWidth = true;
				}
				this.FixGroupingColumnsWidth(column.ChildGrouping, width);
			}
		}

		public void FreezeColumnWidths()
		{
			double fixedColumnsWidth = (from col in this.Columns
			where col.IsFixedWidth
			select col.Width).Sum();
			double fixedGroupingWidth = 0.0;
			if (this.GroupingColumn != null)
			{
				fixedGroupingWidth = this.GetGroupingColumnsFixedWidth(this.GroupingColumn, fixedGroupingWidth);
			}
			// Example: Extent.Width 10 with fixed data columns 2 and 1 and no fixed grouping gives
			// 3, leaving restWidth 7; relative weights 1 and 1 plus grouping weight 2 total 4, so
			// they become 1.75, 1.75 and 3.5.
			double totalFixedWidth = fixedColumnsWidth + fixedGroupingWidth;
			if (totalFixedWidth < this.Extent.Width)
			{
				double restWidth = this.Extent.Width - totalFixedWidth;
				double variableColumnsWidth = (from col in this.Columns
				where !col.IsFixedWidth
				select col.Width).Sum();
				double variableGroupingWidth = 0.0;
				if (this.GroupingColumn != null)
				{
					variableGroupingWidth = this.GetGroupingColumnsVariableWidth(this.GroupingColumn, variableGroupingWidth);
				}
				double totalVariableWidth = variableColumnsWidth + variableGroupingWidth;
				foreach (MitavikTableColumn column in this.Columns)
				{
					if (!column.IsFixedWidth)
					{
						column.Width = column.Width / totalVariableWidth * restWidth;
						column.IsFixedWidth = true;
					}
				}
				if (this.GroupingColumn != null)
				{
					this.FreezeGroupingColumnsWidth(this.GroupingColumn, restWidth, totalVariableWidth);
				}
			}
			else
			{
				// Fixed widths already fill or exceed the table, so every relative column gets 0.5
				// regardless of its weight, and the total can exceed Extent.Width.
				foreach (MitavikTableColumn column in this.Columns)
				{
					if (!column.IsFixedWidth)
					{
						column.Width = 0.5;
						column.IsFixedWidth = true;
					}
				}
				// No null check is needed here, since FixGroupingColumnsWidth returns at once on
				// null.
				this.FixGroupingColumnsWidth(this.GroupingColumn, 0.5);
			}
		}
	}
}
