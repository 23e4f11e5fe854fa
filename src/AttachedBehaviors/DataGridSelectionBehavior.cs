namespace Elvarel.Infrastructure.AttachedBehaviors
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Media;
    using Elvarel.Infrastructure.TransferObjects;
    using Xceed.Wpf.DataGrid;

    /// <summary>
    /// Behavior for the Xceed DataGrid which can handle selection of multiple rows and cells.
    /// </summary>
    /// <remarks>
    /// The functionality of this behavior can be extended as needed and not all use cases are covered.
    /// For instance selection of rows with vertical move is not implemented. If we need this
    /// functionality in the future we can enhance this behavior with the feature.
    /// To use this behavior open the SearchBatchResultDataView for an example.
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class DataGridSelectionBehavior : System.Windows.Interactivity.Behavior<DataGridControl>
    {
        /// <summary>
        /// Position 0 is the row header cell. Selecting it, or dragging over it, selects whole
        /// rows.
        /// </summary>
        private const int RowHeaderColumnIndex = 0;
        private int startItemIndex;
        private int previousStartItemIndex;
        private int currentItemIndex;
        private int startColumn;
        private int currentColumn;
        private bool isMouseDown;
        private bool isRightMouseButton;
        private bool isLeftShiftKeyDown;
        private bool isRightShiftKeyDown;

        /// <summary>
        /// Changes the selection to select all cells in all rows. The method does not consider the data grids's #AllowMultipleSelection property
        /// and will always select all cells of all rows
        /// </summary>
        public void SelectAll()
        {
            // Counts become inclusive end positions: 100 items and 5 visible columns give the
            // range (0,0) to (99,4). With no items the end row is -1 and no range is added.
            int columnCount = GetVisibleColumnsCount() - 1;
            int itemCount = this.AssociatedObject.Items.Count - 1;
            // Clearing first makes the new range replace the selection instead of adding to it.
            this.AssociatedObject.SelectedCellRanges.Clear();
            this.SetSelection(0, 0, itemCount, columnCount);
        }

        /// <summary>
        /// Simulates windows shell behavior to select a single cell if user has clicked with right mouse button on the not selected cell.
        /// </summary>
        /// <param name="e">The mouse event information</param>
        /// <remarks>
        /// Since we handle preview mouse buttons down for implementing our selection logic we cannot rely on build
        /// in context menu which is opened on the mouse up event.
        /// </remarks>
        public void SelectSingleCellOnRightMouseClick(MouseEventArgs e)
        {
            // DataGrid_SelectionChanged reads this flag, so a right click on the header cell does
            // not widen to the whole row. Any later left press, move or release resets it.
            this.isRightMouseButton = true;
            var cellUnderMouse = this.GetControlUnderMouse<DataCell>(e);
            // A right click inside an existing selection keeps it, so the context menu acts on the
            // whole selection.
            if (cellUnderMouse != null && !cellUnderMouse.IsSelected)
            {
                // Columns are tracked by visible position, the same unit used for every range this
                // behavior adds.
                int rightClickColumn = this.AssociatedObject.Columns[cellUnderMouse.FieldName].VisiblePosition;
                int rightClickItem = this.AssociatedObject.Items.IndexOf(cellUnderMouse.DataContext);
                this.AssociatedObject.SelectedCellRanges.Clear();
                this.SetSelection(rightClickItem, rightClickColumn, rightClickItem, rightClickColumn);
                // The row headers are refreshed because this programmatic change was made after
                // clearing the selection.
                this.UpdateRowHeaderSelection();
            }
        }

        /// <summary>
        /// Determines fully selected rows and every cells contained in this row has been selected.
        /// </summary>
        /// <returns>A list with fully selected items</returns>
        /// <remarks>
        /// In case if one row is selected every cell contained in this row is also selected.
        /// The row header selection is triggered by single cell selections contained in this row. If one cell is deselected
        /// the row is directly deselected. In case if only the row header of one or multiple rows is selected the data of these row is
        /// not relevant. In this case the method will simply return an empty list.
        /// </remarks>
        public IList<object> DetermineCompletelySelectedItems()
        {
            // Partly selected rows are left out; only rows whose selected cells cover the visible
            // columns are returned.
            IList<DataGridSelectionItem> selectionItems = this.DetermineSelection();
            var selectedItems = new List<object>();
            foreach (DataGridSelectionItem item in selectionItems)
            {
                if (this.AreAllColumnsSelected(item.CellIndexes))
                {
                    selectedItems.Add(this.GetObjectByRowIndex(item.RowIndex));
                }
            }

            return selectedItems;
        }

        /// <summary>
        /// Determines the selection of the current data grid.
        /// </summary>
        /// <returns>A sorted list with selected items.</returns>
        public IList<DataGridSelectionItem> DetermineSelection()
        {
            // SortedDictionary keeps rows ascending, and ranges that overlap on a row are merged
            // into one entry.
            var selectedItemsDictionary = new SortedDictionary<int, List<int>>();

            foreach (SelectionCellRange selectionRange in this.AssociatedObject.SelectedCellRanges)
            {
                for (int i = selectionRange.ItemRange.StartIndex; i <= selectionRange.ItemRange.EndIndex; i++)
                {
                    if (!selectedItemsDictionary.ContainsKey(i))
                    {
                        selectedItemsDictionary.Add(i, new List<int>());
                    }

                    List<int> cellIndexes = selectedItemsDictionary[i];
                    for (int j = selectionRange.ColumnRange.StartIndex; j <= selectionRange.ColumnRange.EndIndex; j++)
                    {
                        // Overlapping ranges would otherwise list a column twice: columns 1-3 and
                        // 2-4 give 1,2,3,4.
                        if (!cellIndexes.Contains(j))
                        {
                            cellIndexes.Add(j);
                        }
                    }
                }
            }

            foreach (List<int> indices in selectedItemsDictionary.Values)
            {
                // Ranges arrive in any order, so each row's columns are sorted here.
                indices.Sort();
            }

            return selectedItemsDictionary.Select(item => new DataGridSelectionItem(item.Key, item.Value)).ToList();
        }

        /// <summary>
        /// Gets the object item with the specified item index.
        /// </summary>
        /// <param name="index">The index of the item.</param>
        /// <returns>The object or null if the specified index is not valid.</returns>
        public object GetObjectByRowIndex(int index)
        {
            object item = null;

            // Yields null when the index is at or beyond the item count. The item is taken from
            // Items, so rows without a realized container are found too.
            if (this.AssociatedObject.Items.Count > 0 && this.AssociatedObject.Items.Count > index)
            {
                item = this.AssociatedObject.Items[index];
            }

            return item;
        }

        /// <summary>
        /// Determines whether all selected row indexes are contiguous.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if every selected rows are selected in no particular order but there is no gap; otherwise, <c>false</c>.
        /// </returns>
        public bool AreAllRowsSelectedContiguous()
        {
            IList<int> startIndices =
                this.DetermineSelection().Select(item => item.RowIndex).ToList();

            // Rows 2,3,4 are contiguous; rows 2 and 4 are not. No selection or a single row counts
            // as contiguous.
            return IsCollectionContiguous(startIndices, _ => true);
        }

        /// <summary>
        /// Determines whether all selected cells are contiguous.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if all selected cells are selected in no particular order but every selected cell is part of
        ///   the row and there is no gap; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// For an example if an user selects the cells 1 and 3, but does not select the cell 2 (gap) then this method returns false.
        /// Hidden cells are not considered in this cases only visible cells are relevant.
        /// The row header cell is a visible cell but not directly included by the default column configuration. This is a special cell
        /// and is not included by the columns property
        /// </remarks>
        public bool AreAllCellSelectedContiguous()
        {
            var result = true;
            IList<DataGridSelectionItem> selectionItems = this.DetermineSelection();
            var visibleColumns = this.GetVisibleColumnsIndexes();
            foreach (var cellIndexes in
                selectionItems.Select(item => item.CellIndexes))
            {
                // Stops at the first row with a gap. With nothing selected the result stays true.
                result = IsCollectionContiguous(cellIndexes, visibleColumns.Contains);

                if (!result)
                {
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether the selection is contiguous.
        /// </summary>
        /// <returns> <c>true</c> if the selection is contiguous; otherwise, <c>false</c>.</returns>
        /// <remarks>The selection is considered contiguous if not gaps are in the selection. For instance if every row is
        /// selected it is consigned contiguous. But if the 23 th row of 5000 rows is not selected the selection is not contiguous anymore.</remarks>
        public bool IsSelectionContiguous()
        {
            // Rows must be gap-free, and so must the cells within each row.
            return this.AreAllRowsSelectedContiguous() && this.AreAllCellSelectedContiguous();
        }

        protected override void OnAttached()
        {
            base.OnAttached();

            // Handlers are subscribed on attach and removed again in OnDetaching.
            this.SubscribeEvents();
        }

        protected override void OnDetaching()
        {
            // Handlers are removed while AssociatedObject is still set, before the base class
            // detaches.
            this.UnsubscribeEvents();

            base.OnDetaching();
        }

        private void SubscribeEvents()
        {
            this.AssociatedObject.PreviewMouseLeftButtonDown += this.DataGrid_PreviewMouseLeftButtonDown;
            this.AssociatedObject.PreviewMouseMove += this.DataGrid_PreviewMouseMove;
            this.AssociatedObject.PreviewMouseLeftButtonUp += this.DataGrid_PreviewMouseLeftButtonUp;
            this.AssociatedObject.SelectionChanged += this.DataGrid_SelectionChanged;
            this.AssociatedObject.ItemsSourceChangeCompleted += this.AssociatedObject_ItemsSourceChangeCompleted;
        }

        private void UnsubscribeEvents()
        {
            this.AssociatedObject.PreviewMouseLeftButtonDown -= this.DataGrid_PreviewMouseLeftButtonDown;
            this.AssociatedObject.PreviewMouseMove -= this.DataGrid_PreviewMouseMove;
            this.AssociatedObject.PreviewMouseLeftButtonUp -= this.DataGrid_PreviewMouseLeftButtonUp;
            this.AssociatedObject.SelectionChanged -= this.DataGrid_SelectionChanged;
            this.AssociatedObject.ItemsSourceChangeCompleted -= this.AssociatedObject_ItemsSourceChangeCompleted;
        }

        private void AssociatedObject_ItemsSourceChangeCompleted(object sender, EventArgs e)
        {
            // The stored positions refer to the previous items source and are reset.
            this.previousStartItemIndex = -1;
            this.startItemIndex = -1;
            this.currentItemIndex = -1;
            this.startColumn = -1;
            this.currentColumn = -1;
        }

        private void DataGrid_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // mouse down and mouse move are also used in the normal scroll behavior. If the user
            // moves the scroll bar the selection remains unchanged.
            Key leftShiftKey = Key.LeftShift;
            Key rightShiftKey = Key.RightShift;

            // The Shift state is taken at press time; the release handler decides on these flags,
            // not on the keys held at release.
            this.isLeftShiftKeyDown = Keyboard.IsKeyDown(leftShiftKey);
            this.isRightShiftKeyDown = Keyboard.IsKeyDown(rightShiftKey);

            // A press outside a cell, such as on the scroll bar, leaves isMouseDown false, so
            // later moves leave the selection alone.
            if (this.AssociatedObject.HasItems)
            {
                this.isRightMouseButton = false;
                DataCell clickedCell = this.GetControlUnderMouse<DataCell>(e);
                if (clickedCell != null)
                {
                    this.isMouseDown = true;

                    // The earlier anchor is kept so that a Shift release extends from the
                    // previously clicked row rather than from the row just pressed.
                    this.previousStartItemIndex = this.startItemIndex;
                    this.startItemIndex = this.AssociatedObject.Items.IndexOf(clickedCell.DataContext);
                    this.startColumn = this.AssociatedObject.Columns[clickedCell.FieldName].VisiblePosition;
                    this.currentItemIndex = this.startItemIndex;
                    this.currentColumn = this.startColumn;
                }
            }
        }

        /// <summary>
        /// Arguments may come in either order and are normalized so start &lt;= end; (5,3,2,1)
        /// gives rows 2 to 5 and columns 1 to 3. The range is added to the existing ones and
        /// replaces nothing. A smaller row of -1 means an unset position, and then no range is
        /// added.
        /// </summary>
        private void SetSelection(int startItemIndex, int startColumnIndex, int endItemIndex, int endColumnIndex)
        {
            int itemStartIndex = Math.Min(startItemIndex, endItemIndex);
            int itemEndIndex = Math.Max(startItemIndex, endItemIndex);
            int columnStartIndex = Math.Min(startColumnIndex, endColumnIndex);
            int columnEndIndex = Math.Max(startColumnIndex, endColumnIndex);

            if (itemStartIndex != -1)
            {
                this.AssociatedObject.SelectedCellRanges.Add(new SelectionCellRange(itemStartIndex, columnStartIndex, itemEndIndex, columnEndIndex));
            }
        }

        private void DataGrid_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            // mouse down and mouse move are also used in the normal scroll behavior. If the user
            // moves the scroll bar the selection remains unchanged.
            if (this.AssociatedObject.HasItems)
            {
                this.isRightMouseButton = false;
                // A move changes the selection only after a press on a cell and while the left
                // button is still pressed.
                if (this.isMouseDown && Mouse.LeftButton == MouseButtonState.Pressed)
                {
                    DataCell currentCell = this.GetControlUnderMouse<DataCell>(e);
                    if (currentCell != null)
                    {
                        var visiblePosition = this.AssociatedObject.Columns[currentCell.FieldName].VisiblePosition;
                        var itemIndex = this.AssociatedObject.Items.IndexOf(currentCell.DataContext);

                        // In case if no cell has changed nothing has to be done. In this case duplicate entries are filtered
                        if (visiblePosition != this.currentColumn ||
                            itemIndex != this.currentItemIndex)
                        {
                            // IndexOf returns -1 for an item not in Items, and such positions are
                            // ignored.
                            if (visiblePosition >= 0 && itemIndex >= 0)
                            {
                                this.currentColumn = visiblePosition;
                                this.currentItemIndex = itemIndex;
                                this.UpdateSelectionDuringMove();
                            }
                        }
                    }
                }
            }
        }

        private void DataGrid_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.isRightMouseButton = false;
            this.isMouseDown = false;
            if (this.AssociatedObject.HasItems)
            {
                // The range step is skipped only when Control is the sole modifier held.
                if (Keyboard.Modifiers != ModifierKeys.Control)
                {
                    if (this.isLeftShiftKeyDown || this.isRightShiftKeyDown)
                    {
                        // Shift release: range from the previous anchor to the release cell. If
                        // the previous anchor is -1, SetSelection adds nothing.
                        if (this.previousStartItemIndex < this.AssociatedObject.Items.Count && this.previousStartItemIndex != this.currentItemIndex)
                        {
                            this.SetSelection(this.previousStartItemIndex, this.startColumn, this.currentItemIndex, this.currentColumn);
                        }
                    }
                    else
                    {
                        // A release on the press row adds nothing here. A drag within one row was
                        // already added during the move.
                        if (this.startItemIndex < this.AssociatedObject.Items.Count && this.startItemIndex != this.currentItemIndex)
                        {
                            this.SetSelection(this.startItemIndex, this.startColumn, this.currentItemIndex, this.currentColumn);
                        }
                    }
                }

                // The row headers are refreshed after every release, Ctrl-clicks included.
                this.UpdateRowHeaderSelection();
            }
        }

        private static bool IsCollectionContiguous(IEnumerable<int> collection, Func<int, bool> additionalFilter)
        {
            var completelyContiguous = true;
            var orderedCollection = new List<int>(collection);
            orderedCollection.Sort();
            // Compares each value with its successor after sorting, so input order does not
            // matter: {3,1,2} sorts to 1,2,3 and is contiguous, while {1,3} is not. A duplicate
            // also fails, since 2+1 is not 2. Zero or one value never enters the loop and counts
            // as contiguous.
            for (var i = 0; i <= orderedCollection.Count - 2; i++)
            {
                if (!additionalFilter(orderedCollection[i]) || orderedCollection[i] + 1 != orderedCollection[i + 1])
                {
                    completelyContiguous = false;
                    break;
                }
            }

            return completelyContiguous;
        }

        private void DataGrid_SelectionChanged(object sender, DataGridSelectionChangedEventArgs e)
        {
            // Changes made while no current column is set are ignored.
            if (this.AssociatedObject.CurrentColumn != null)
            {
                int column = this.AssociatedObject.CurrentColumn.VisiblePosition;
                int item = this.AssociatedObject.CurrentContext.CurrentItemIndex;

                // in case if the item blocks the current item, we do not have to apply the change
                // instead we can wait for 'being unblocked' and then we apply the selection change
                if (item < this.AssociatedObject.Items.Count)
                {
                    if (item != -1 && column != -1)
                    {
                        // The selection changed event is raised in reaction on search results are available
                        // In such case an invalid item index is selected.
                        if (this.AssociatedObject.Items.SourceCollection != null)
                        {
                            int columnsCount = this.GetVisibleColumnsCount();
                            // Selection of all cells in a row when clicking at the row header cell
                            if (column == RowHeaderColumnIndex && !this.isRightMouseButton)
                            {
                                // The handler is detached while the row range is added, so the
                                // SelectedCellRanges change it causes does not re-enter this
                                // handler.
                                this.AssociatedObject.SelectionChanged -= this.DataGrid_SelectionChanged;
                                // A click on the header cell (column 0) widens the selection to
                                // the whole row, from 0 to the last visible column.
                                this.SetSelection(item, column, item, columnsCount - 1);
                                this.AssociatedObject.SelectionChanged += this.DataGrid_SelectionChanged;
                            }
                        }
                    }

                    // update row selections based on cell selections
                    foreach (SelectionInfo selectionInfo in e.SelectionInfos)
                    {
                        // Rows that lost cells have their header flag cleared first.
                        // UpdateRowHeaderSelection then sets it again for rows still meeting its
                        // rule.
                        this.RemoveRowSelection(selectionInfo.RemovedCellRanges);
                    }

                    this.UpdateRowHeaderSelection();
                }
            }
        }

        private void RemoveRowSelection(IEnumerable<SelectionCellRange> deselectedCellRanges)
        {
            foreach (SelectionCellRange selectionRange in deselectedCellRanges)
            {
                for (int i = selectionRange.ItemRange.StartIndex; i <= selectionRange.ItemRange.EndIndex; i++)
                {
                    // Only MultipleRowSelectionBehaviorTO items carry a header flag; other items
                    // are skipped.
                    var item = this.GetObjectByRowIndex(i) as MultipleRowSelectionBehaviorTO;
                    if (item != null)
                    {
                        item.IsResultRowHeaderSelected = false;
                    }
                }
            }
        }

        private void UpdateRowHeaderSelection()
        {
            foreach (DataGridSelectionItem item in this.DetermineSelection())
            {
                var multipleRowSelectionTO = this.GetObjectByRowIndex(item.RowIndex) as MultipleRowSelectionBehaviorTO;
                if (multipleRowSelectionTO != null)
                {
                    // The header is marked when the header cell itself is selected or all visible
                    // columns are. Rows with no selected cells are not visited here.
                    multipleRowSelectionTO.IsResultRowHeaderSelected =
                        item.CellIndexes.Contains(RowHeaderColumnIndex) || this.AreAllColumnsSelected(item.CellIndexes);
                }
            }
        }

        /// <summary>
        /// Determines whether all visible columns of one item are selected.
        /// </summary>
        /// <param name="selectedCellIndexes">The selected cell indexes of one item.</param>
        /// <returns> <c>true</c> if all columns are selected; otherwise, <c>false</c>.</returns>
        private bool AreAllColumnsSelected(IEnumerable<int> selectedCellIndexes)
        {
            var indexes = new List<int>();
            indexes.AddRange(selectedCellIndexes);

            IList<int> visibleColumns = this.GetVisibleColumnsIndexes();

            // A selected count of visible minus one is enough, so a row is full with or without
            // the header cell. With 6 visible columns including the header, 5 selected data cells
            // pass.
            return
                indexes.Count >= this.GetVisibleColumnsCount() - 1 &&
                IsCollectionContiguous(indexes, visibleColumns.Contains);
        }

        private void UpdateSelectionDuringMove()
        {
            // Unless Shift is the sole modifier, the drag replaces the selection; with Shift it
            // adds to it.
            if (Keyboard.Modifiers != ModifierKeys.Shift)
            {
                this.AssociatedObject.SelectedCellRanges.Clear();
            }

            // If the row header is part of the moved range or all data columns are covered
            // select the entire rows
            if (this.startColumn == RowHeaderColumnIndex ||
                this.currentColumn == RowHeaderColumnIndex ||
                this.AreAllExceptRowHeader(GetIndexes(this.startColumn, this.currentColumn)))
            {
                // Whole rows, from position 0 to the last visible column.
                this.SetSelection(this.startItemIndex, RowHeaderColumnIndex, this.currentItemIndex, this.GetVisibleColumnsCount() - 1);
            }
            else
            {
                this.SetSelection(this.startItemIndex, this.startColumn, this.currentItemIndex, this.currentColumn);
            }

            this.UpdateRowHeaderSelection();
        }

        private static IList<int> GetIndexes(int startIndex, int endIndex)
        {
            var indexes = new List<int>();

            var fromValue = Math.Min(startIndex, endIndex);
            var toValue = Math.Max(startIndex, endIndex);
            for (int i = fromValue; i <= toValue; i++)
            {
                indexes.Add(i);
            }

            return indexes;
        }

        /// <summary>
        /// Determines whether all selected column indexes are contiguous and all visible columns are selected.
        /// </summary>
        /// <param name="cellIndexes">The column indexes to check.</param>
        /// <returns>
        ///   <c>true</c> if all selected column indexes are contiguous and all visible columns are selected; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks>
        /// If the index 0 (row header) is not selected the method does not check the actual number of selected
        /// column indices. In this case if one column is different than all selected columns the result is invalid since the method will not check this. 
        /// </remarks>
        private bool AreAllExceptRowHeader(ICollection<int> cellIndexes)
        {
            // An empty set is never a full row.
            var result = cellIndexes.Count > 0
                             ? IsCollectionContiguous(cellIndexes, _ => true)
                             : false;

            if (result)
            {
                // With the header (position 0) included, every visible column must be covered.
                // Without it, all but one must be. With 6 visible columns, {0..5} and {1..5} both
                // pass.
                if (cellIndexes.Contains(RowHeaderColumnIndex))
                {
                    result = cellIndexes.Count == this.GetVisibleColumnsCount();
                }
                else
                {
                    result = cellIndexes.Count == this.GetVisibleColumnsCount() - 1;
                }
            }

            return result;
        }

        private T GetControlUnderMouse<T>(MouseEventArgs e) where T : class
        {
            // HitTest returns null when the point hits no visual.
            var visualHit = VisualTreeHelper.HitTest(this.AssociatedObject, e.MouseDevice.GetPosition(this.AssociatedObject));
            if (visualHit == null)
            {
                return null;
            }

            // Walks up parents until the exact type T; derived types do not match. Reaching the
            // root yields null.
            DependencyObject element = visualHit.VisualHit;
            for (Type controlType = typeof(T); element != null && element.GetType() != controlType; element = VisualTreeHelper.GetParent(element))
            {
            }

            return element as T;
        }

        private int GetVisibleColumnsCount()
        {
            return this.GetVisibleColumnsIndexes().Count;
        }

        private IList<int> GetVisibleColumnsIndexes()
        {
            var result = new List<int>();

            // Collects the visible positions of the columns that are Visible, the unit of every
            // selected range. Positions 0..4 with position 2 hidden give 0,1,3,4.
            for (var i = 0; i < this.AssociatedObject.Columns.Count; i++)
            {
                if (this.AssociatedObject.Columns[i].Visible)
                {
                    result.Add(this.AssociatedObject.Columns[i].VisiblePosition);
                }
            }

            return result;
        }
    }
}
