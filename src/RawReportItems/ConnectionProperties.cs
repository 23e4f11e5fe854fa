/*
 * Carries a data provider name and a connect string for a data source. Each constructor sets both
 * values, with the connect string defaulting to an empty string rather than null. The
 * parameterless one also picks "SQL" as provider and is the one serializers use to rebuild the
 * object.
 */
using System;


namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class ConnectionProperties
    {
        public ConnectionProperties()
        {
            this.DataProvider = "SQL";
            this.ConnectString = "";
        }

        public ConnectionProperties(string dataProvider)
        {
            this.DataProvider = dataProvider;
            this.ConnectString = "";
        }

        public ConnectionProperties(string dataProvider, string connectionString)
        {
            this.DataProvider = dataProvider;
            // Nothing is checked here, so a null connectionString is stored as null.
            this.ConnectString = connectionString;
        }

        public string DataProvider
        {
            get
            {
                return this.dataProvider;
            }
            set
            {
                this.dataProvider = value;
            }
        }

        public string ConnectString
        {
            get
            {
                return this.connectString;
            }
            set
            {
                this.connectString = value;
            }
        }

        private string dataProvider;

        private string connectString;
    }
}
