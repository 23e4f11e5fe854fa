/*
 * Holds one sort rule as two strings, an expression value and a direction. Both are null until set
 * and are stored without checks.
 */
using System;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    [SerializableAttribute()]
    public class SortExpression
    {

        private string value;
        private string direction;

        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// The setter accepts any text, since nothing here limits it to particular direction names.
        /// </summary>
        public string Direction

        {
            get
            {
                return this.direction;
            }
            set
            {
                this.direction = value;
            }
        }
    }
}
