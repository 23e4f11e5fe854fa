using System.Windows;
using Xceed.Wpf.DataGrid;

namespace Elvarel.Infrastructure.Utility
{
    /// <summary>
    /// Provide utility methods for working with Xceed Data Grids
    /// </summary>
    public static class DataGridCopyUtility 
    {
        /// <summary>
        /// The tab character used to separate cells in a table
        /// </summary>
        private const char TableCellSeparatorChar = '\t';
    }
}
