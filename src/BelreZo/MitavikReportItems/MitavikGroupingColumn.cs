/*
 * Holds the settings for one grouping column: its width, a fixed-width flag, the expression it
 * groups by, and an optional child grouping that links to another column of the same type, so a
 * chain of these objects can be built. The header caption and the cell content have no fields of
 * their own. They are read from and written to the Text of a LabelStyles and a DataFieldStyles
 * that the constructor creates. Because of this, setting Caption or Content and styling the header
 * or cell act on the same two objects.
 */
namespace Elvarel.Infrastructure.BelreZo.MitavikReportItems
{
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;

    public class MitavikGroupingColumn
    {
        private string groupingExpression;

        /// <summary>
        /// The next column in the chain, or null when there is none.
        /// </summary>
        private MitavikGroupingColumn childGrouping;

        private LabelStyles columnHeaderStyle;

        private DataFieldStyles dataCellStyle;

        private bool isFixedWidth;

        private double width;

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

        /// <summary>
        /// Created once in the constructor. The private setter stops callers from swapping out the
        /// object that Caption writes through.
        /// </summary>
        public LabelStyles ColumnHeaderStyle
        {
            get { return this.columnHeaderStyle; }

            private set { this.columnHeaderStyle = value; }
        }

        public DataFieldStyles DataCellStyle
        {
            get { return this.dataCellStyle; }

            private set { this.dataCellStyle = value; }
        }

        /// <summary>
        /// Has no field of its own: it reads and writes ColumnHeaderStyle.Text, so setting either
        /// one changes the other.
        /// </summary>
        public string Caption
        {
            get { return this.ColumnHeaderStyle.Text; }

            set { this.ColumnHeaderStyle.Text = value; }
        }

        /// <summary>
        /// Likewise kept in DataCellStyle.Text rather than in a field.
        /// </summary>
        public string Content
        {
            get { return this.DataCellStyle.Text; }

            set { this.DataCellStyle.Text = value; }
        }

        public bool IsFixedWidth
        {
            get { return this.isFixedWidth; }

            set { this.isFixedWidth = value; }
        }

        public double Width
        {
            get { return this.width; }

            set { this.width = value; }
        }

        public string GroupingExpression
        {
            get
            {
                return this.groupingExpression;
            }

            set
            {
                if (this.groupingExpression != value)
                {
                    this.groupingExpression = value;
                }
            }
        }

        public MitavikGroupingColumn ChildGrouping
        {
            get
            {
                return this.childGrouping;
            }

            set
            {
                if (this.childGrouping != value)
                {
                    this.childGrouping = value;
                }
            }
        }
    }
}
