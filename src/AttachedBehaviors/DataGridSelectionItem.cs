namespace Elvarel.Infrastructure.AttachedBehaviors
{
    using System.Collections.Generic;

    /// <summary>
    /// Represents an item which is selected. The class consist of the actual row index and the relevant cell indices.
    /// </summary>
    public class DataGridSelectionItem
    {
        /// <summary>
        /// Gets the row index.
        /// </summary>
        public int RowIndex { get; private set; }

        /// <summary>
        /// Gets the cell indexes.
        /// </summary>
        public IList<int> CellIndexes { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataGridSelectionItem" /> class.
        /// </summary>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="cellIndexes">The cell indexes.</param>
        public DataGridSelectionItem(int rowIndex, IEnumerable<int> cellIndexes)
        {
            this.RowIndex = rowIndex;

            // Cell indexes are copied, so later changes to the passed sequence do not affect this
            // item. Their order is kept; DetermineSelection passes them sorted.
            this.CellIndexes = new List<int>();
            foreach (int item in cellIndexes)
            {
                this.CellIndexes.Add(item);
            }
        }
    }
}
