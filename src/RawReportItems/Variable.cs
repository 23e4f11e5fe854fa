/*
 * Pairs a name, written as an XML attribute, with a string value.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class Variable
    {
        #region Private Fields

        private string name;
        private string value;

        #endregion

        #region CTOR

        public Variable(string name, string value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>
        /// Sets Name to fixed text and leaves Value null, which XmlSerializer omits on output.
        /// </summary>
        public Variable()
        {
            Name = "Name to be set";
        }

        #endregion

        #region Public Properties

        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Value
        {
            get { return value; }
            // this.value is needed because the setter's value parameter hides the field of the
            // same name.
            set { this.value = value; }
        }

        #endregion
    }
}
