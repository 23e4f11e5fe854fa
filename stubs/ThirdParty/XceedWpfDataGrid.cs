// Stand-in for Xceed DataGrid for WPF (Xceed.Wpf.DataGrid), which no package registry serves: compile-only (WPF),
// the members DataGridSelectionBehavior uses; they hold values, the grid itself draws and selects nothing.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.DataGrid
{
    public class DataGridControl : ItemsControl
    {
        public DataGridControl()
        {
            SelectedCellRanges = new List<SelectionCellRange>();
            Columns = new ColumnCollection();
            CurrentContext = new DataGridContext();
        }

        /// <summary>
        /// Nothing in this stub raises SelectionChanged or ItemsSourceChangeCompleted, unlike the
        /// Xceed grid, which raises them when its selection or items source changes.
        /// </summary>
        public event EventHandler<DataGridSelectionChangedEventArgs> SelectionChanged;

        public event EventHandler ItemsSourceChangeCompleted;

        public IList<SelectionCellRange> SelectedCellRanges { get; private set; }

        public ColumnCollection Columns { get; private set; }

        public ColumnBase CurrentColumn { get; set; }

        public DataGridContext CurrentContext { get; private set; }
    }

    public class DataGridContext
    {
        public int CurrentItemIndex { get; set; }
    }

    public class ColumnBase
    {
        public string FieldName { get; set; }

        public int VisiblePosition { get; set; }

        public bool Visible { get; set; }
    }

    public class ColumnCollection : Collection<ColumnBase>
    {
        public ColumnBase this[string fieldName]
        {
            get { return this.FirstOrDefault(column => column.FieldName == fieldName); }
        }
    }

    public class DataCell : ContentControl
    {
        public bool IsSelected { get; set; }

        public string FieldName { get; set; }
    }

    public struct SelectionRange
    {
        public SelectionRange(int startIndex, int endIndex)
        {
            StartIndex = startIndex;
            EndIndex = endIndex;
        }

        public int StartIndex { get; private set; }

        public int EndIndex { get; private set; }
    }

    public struct SelectionCellRange
    {
        public SelectionCellRange(int itemRangeStartIndex, int columnRangeStartIndex, int itemRangeEndIndex, int columnRangeEndIndex)
        {
            ItemRange = new SelectionRange(itemRangeStartIndex, itemRangeEndIndex);
            ColumnRange = new SelectionRange(columnRangeStartIndex, columnRangeEndIndex);
        }

        public SelectionRange ItemRange { get; private set; }

        public SelectionRange ColumnRange { get; private set; }
    }

    public class SelectionInfo
    {
        public SelectionInfo(IList<SelectionCellRange> removedCellRanges)
        {
            RemovedCellRanges = removedCellRanges;
        }

        public IList<SelectionCellRange> RemovedCellRanges { get; private set; }
    }

    public class DataGridSelectionChangedEventArgs : EventArgs
    {
        public DataGridSelectionChangedEventArgs(IList<SelectionInfo> selectionInfos)
        {
            SelectionInfos = selectionInfos;
        }

        public IList<SelectionInfo> SelectionInfos { get; private set; }
    }
}
