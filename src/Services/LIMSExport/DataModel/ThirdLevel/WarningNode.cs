/*
 * Collects warning messages, each written as its own Warning element directly under the parent,
 * with no wrapper element for the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel
{
    public class WarningNode
    {
        #region MemberVariables

        private List<string> _warnings;

        #endregion MemberVariables

        #region Constructor
        public WarningNode()
        {
            // Created eagerly so Warnings is never null; with no setter, every caller adds to this
            // one list.
            _warnings = new List<string>();
        }
        #endregion Constructor

        #region Public properties

        [XmlElement(ElementName = "Warning")]
        public List<string> Warnings
        {
            get { return _warnings; }
        }
        #endregion Public properties
    }
}
