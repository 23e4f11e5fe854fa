/*
 * Describes a named data set: its field list and the query that feeds it. Both constructors create
 * an empty Fields list, which has only a getter, so callers add fields to that list instead of
 * replacing it.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class DataSet
    {
        public DataSet()
        {
            this.Name = "NewDataSet";
            this.fields = new List<Field>();
            // The default query is built from the data set's own name, "NewDataSet", whereas the
            // two-argument constructor passes the data source name.
            this.Query = new Query(this.Name); 
        }

        public DataSet(string name, string dataSourceName)
        {
            this.Name = name;
            this.fields = new List<Field>();
            this.Query = new Query(dataSourceName);
        }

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

        public List<Field> Fields => this.fields;

        public Query Query
        {
            get
            {
                return this.query;
            }
            set
            {
                this.query = value;
            }
        }

        private List<Field> fields;

        private string name;

        private Query query;

    }
}
