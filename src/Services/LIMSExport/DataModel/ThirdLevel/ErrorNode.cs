/*
 * Collects error messages as strings, each written as its own Error element with no wrapping
 * element for the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.Services.LIMSExport.DataModel.ThirdLevel
{
    public class ErrorNode
    {
        #region MemberVariables

        private List<string> _errors;

        #endregion MemberVariables

        #region Constructor
        public ErrorNode()
        {
           // Created here so Errors is never null; with no setter, callers and XmlSerializer both
           // add to this same list.
           _errors = new List<string>();
        }
        #endregion Constructor

        #region Public properties

        [XmlElement(ElementName = "Error")]
        public List<string> Errors
        {
            get { return _errors; }
        }
        #endregion Public properties
    }
}
