/*
 * Holds the one expression string that defines a Group's grouping.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class GroupExpressions
    {
        /// <summary>
        /// The expression is stored as given, with no check for null or empty.
        /// </summary>
        public GroupExpressions(string expression)
        {
            this.GroupExpression = expression;
        }

        /// <summary>
        /// Used by XmlSerializer, which needs a parameterless constructor; GroupExpression stays
        /// null until set.
        /// </summary>
        public GroupExpressions()
        {

        }

        public string GroupExpression
        {
            get { return this.groupExpression; }
            set
            {
                if (this.groupExpression != value)
                {
                    this.groupExpression = value;
                }
            }
        }

        private string groupExpression;
    }
}
