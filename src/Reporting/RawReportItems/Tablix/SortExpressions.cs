/*
 * Wraps a single SortExpression, which the constructor creates empty so the property is non-null
 * from the start.
 */
using System;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.Tablix
{
    [SerializableAttribute()]
    public class SortExpressions
    {
        private SortExpression sortExpression;

        public SortExpressions()
        {
            this.sortExpression = new SortExpression();
        }

        public SortExpression SortExpression
        {
            get
            {
                return this.sortExpression;
            }
            set
            {
                // Compares references, so assigning the instance already held changes nothing. Any
                // other value, including null, replaces it.
                if ((this.sortExpression != value))
                {
                    this.sortExpression = value;

                }
            }
        }
    }
}
