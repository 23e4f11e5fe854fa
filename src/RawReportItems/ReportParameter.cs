/*
 * Describes one report parameter by name, data type, a flag that allows blank values and prompt
 * text, with Name written as an XML attribute.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class ReportParameter
    {
        #region Private Fields

        private string name;
        private string dataType;
        private bool allowBlank;
        private string prompt;

        #endregion

        #region CTOR

        public ReportParameter(string name, string dataType)
        {
            Name = name;
            DataType = dataType;
            AllowBlank = true;
            // Prompt copies Name only once, here. If the parameter is later renamed, Prompt keeps
            // the old text unless it is set too.
            Prompt = Name;
        }

        /// <summary>
        /// XmlSerializer can create instances only through a parameterless constructor. This one
        /// sets Name to fixed text, leaves DataType null and, like the other constructor, starts
        /// AllowBlank as true.
        /// </summary>
        public ReportParameter()
        {
            Name = "Name to be set";
            AllowBlank = true;
            Prompt = Name;
        }

        #endregion

        #region Public Properties

        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string DataType
        {
            get
            {
                return dataType;
            }
            set
            {
                dataType = value;
            }
        }

        public bool AllowBlank
        {
            get
            {
                return allowBlank;
            }
            set
            {
                allowBlank = value;
            }
        }

        public string Prompt
        {
            get
            {
                return prompt;
            }

            set
            {
                prompt = value;
            }
        }

        #endregion
    }
}
