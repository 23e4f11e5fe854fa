/*
 * Names a data source and holds its connection properties. Both constructors attach a default
 * ConnectionProperties whose provider is "SQL" and whose connect string is empty.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class DataSourceDescription
    {
        public DataSourceDescription()
        {
            // This default name matches the one a default DataSet hands to its Query, so the two
            // defaults refer to each other.
            this.Name = "NewDataSet";
            this.ConnectionProperties = new ConnectionProperties();
        }

        public DataSourceDescription(string name)
        {
            this.Name = name;
            this.ConnectionProperties = new ConnectionProperties();
        }

        /// <summary>
        /// The attribute applies to Name below despite the blank line, so the name is written as an
        /// XML attribute.
        /// </summary>
        [XmlAttribute]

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

        public ConnectionProperties ConnectionProperties
        {
            get
            {
                return this.conProps;
            }
            set
            {
                this.conProps = value;

            }
        }

        private string name;

        private ConnectionProperties conProps;
    }
}
