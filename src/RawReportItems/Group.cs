/*
 * Describes a report grouping: a name written as an XML attribute, an optional document map label,
 * the expressions that define the grouping and a parent value. Nothing is checked or defaulted,
 * and the parameterless constructor leaves every field null, so callers fill in what the report
 * needs.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class Group
    {
        #region Fields

        private string name;
        private string documentMapLabel;

        /// <summary>
        /// Null until assigned, since neither constructor creates one; code reading
        /// GroupExpressions.GroupExpression must expect that.
        /// </summary>
        private GroupExpressions groupExpressions;

        private string parent;

        #endregion

        public Group()
        {
            
        }

        /// <summary>
        /// Only the name is set; the label, expressions and parent all stay null.
        /// </summary>
        public Group(string name)
        {
            this.Name = name;
        }

        #region Properties

        [XmlAttributeAttribute()]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public string DocumentMapLabel
        {
            get
            {
                return this.documentMapLabel;
            }
            set
            {
                this.documentMapLabel = value;
            }
        }
        public GroupExpressions GroupExpressions
        {
            get
            {
                return this.groupExpressions;
            }
            set
            {
                this.groupExpressions = value;
            }
        }
        /// <summary>
        /// Parent is kept as a string, not as a reference to another Group, so nothing here checks
        /// that it names an existing group.
        /// </summary>
        public string Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                this.parent = value;
            }
        }
        #endregion
    }
}
