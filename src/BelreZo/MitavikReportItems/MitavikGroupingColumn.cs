namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;

    /// <summary>
    /// This class describes one level of column grouping. ChildGrouping links to the next level, so
    /// nested groupings form a chain.
    /// </summary>
    public class MitavikGroupingColumn
    {
        private string backing_groupingExpression;

        private MitavikGroupingColumn backing_childGrouping;

        private LabelStyles backing_columnHeaderStyle;

        private DataFieldStyles backing_dataCellStyle;

        private bool backing_isFixedWidth;

        private double backing_width;

        public MitavikGroupingColumn(double width, string header, string groupExpression, string content, MitavikGroupingColumn childGrouping, bool isFixedWidth)
        {
            // The styles must exist before Caption and Content, which write their Text.
            this.ColumnHeaderStyle = new LabelStyles();
            this.DataCellStyle = new DataFieldStyles();
            this.Caption = header;
            this.Content = content;
            this.GroupingExpression = groupExpression;
            this.ChildGrouping = childGrouping;
            this.Width = width;
            this.IsFixedWidth = isFixedWidth;
        }

        public LabelStyles ColumnHeaderStyle
        {
            get { return this.backing_columnHeaderStyle; }

            private set { this.backing_columnHeaderStyle = value; }
        }

        public DataFieldStyles DataCellStyle
        {
            get { return this.backing_dataCellStyle; }

            private set { this.backing_dataCellStyle = value; }
        }

        public string Caption
        {
            // Caption has no field of its own: it reads and writes ColumnHeaderStyle.Text, so the
            // two always agree.
            get { return this.ColumnHeaderStyle.Text; }

            set { this.ColumnHeaderStyle.Text = value; }
        }

        public string Content
        {
            // Likewise, Content has no field of its own; it is DataCellStyle.Text.
            get { return this.DataCellStyle.Text; }

            set { this.DataCellStyle.Text = value; }
        }

        public bool IsFixedWidth
        {
            get { return this.backing_isFixedWidth; }

            set { this.backing_isFixedWidth = value; }
        }

        public double Width
        {
            get { return this.backing_width; }

            set { this.backing_width = value; }
        }

        public string GroupingExpression
        {
            get
            {
                return this.backing_groupingExpression;
            }

            set
            {
                // String comparison here is by value, so assigning an equal string leaves the
                // field untouched.
                if (this.backing_groupingExpression != value)
                {
                    this.backing_groupingExpression = value;
                }
            }
        }

        public MitavikGroupingColumn ChildGrouping
        {
            get
            {
                return this.backing_childGrouping;
            }

            set
            {
                // This comparison is by reference. Two different columns with identical settings
                // still count as different.
                if (this.backing_childGrouping != value)
                {
                    this.backing_childGrouping = value;
                }
            }
        }
    }
}
