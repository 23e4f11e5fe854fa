using System;
using System.Collections;
using System.Windows.Controls;
using Xceed.Wpf.DataGrid;

namespace Elvarel.Infrastructure.Utility
{
    /// <summary>
    /// Comparer class for datagrid columns with string input
    /// </summary>
    public class DateTimeStringComparer : IComparer
    {
        /// <summary>
        /// Compare date time strings for two objects
        /// </summary>
        /// <param name="x">First object</param>
        /// <param name="y">Second object</param>
        /// <returns>0 if equal, -1 if first is less than second, 1 if first is greater than second</returns>
        public int Compare(object x, object y)
        {
            // Values that are not strings, such as DateTime objects, become null here and sort
            // with the nulls.
            string stringA = x as string;
            string stringB = y as string;

            if (stringA == null && stringB == null)
            {
                return 0;
            }

            // Null sorts before any string, so ascending order puts empty cells first.
            if (stringA == null)
            {
                return -1;
            }

            if (stringB == null)
            {
                return 1;
            }

            // Text that is no date is treated as the earliest possible date.
            DateTime firstDateTime;
            // TryParse uses the current culture, so the same text can sort differently under other
            // regional settings.
            DateTime.TryParse(stringA, out firstDateTime);

            DateTime secondDateTime;
            DateTime.TryParse(stringB, out secondDateTime);

            // Two different texts that both fail to parse compare equal here.
            if (firstDateTime < secondDateTime)
            {
                return -1;
            }

            if (firstDateTime > secondDateTime)
            {
                return 1;
            }

            return 0;
        }
    }
}
