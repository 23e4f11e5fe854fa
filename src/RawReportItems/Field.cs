using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    /// <summary>
    /// Name is written as an XML attribute and DataField as a child element.
    /// </summary>
    [Serializable]
    public class Field
    {
        private string name;
        private string dataField;

        /// <summary>
        /// The name that is referenced when accessing 
        /// the data fields collection of a data set.
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }

        /// <summary>
        /// The mapping defined between a field and the 
        /// data source returned in the data set.
        /// </summary>
        public string DataField
        {
            get { return this.dataField; }
            set { this.dataField = value; }
        }

        public Field()
        {
        }

        /// <summary>
        /// Both values are stored as given, without checks for null or empty.
        /// </summary>
        public Field(string name, string dataField)
        {
            this.Name = name;
            this.DataField = dataField;
        }
    }
}
