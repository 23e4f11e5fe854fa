/*
 * Carries a report query's data source name and command text as two plain string properties for
 * serialization.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;

    /// <summary>
    /// Defines a SQL command for data source
    /// </summary>
    [Serializable]
    public class Query
    {
        #region Private Fields

        private string dataSourceName;
        private string commandText;

        #endregion

        #region CTOR

        public Query()
        {
            // With no arguments, the query names a source called DataSource and gets an empty
            // command rather than null.
            DataSourceName = "DataSource";
            CommandText = string.Empty;
        }

        public Query(string dataSourceName)
        {
            DataSourceName = dataSourceName;
            CommandText = string.Empty;
        }

        public Query(string dataSourceName, string commandText)
        {
            DataSourceName = dataSourceName;
            // Both values are stored as given, so a null commandText stays null, unlike the other
            // two constructors, which use an empty string.
            CommandText = commandText;
        }

        #endregion

        #region Public Properties

        public string DataSourceName
        {
            get { return dataSourceName; }
            set { dataSourceName = value; }
        }

        public string CommandText
        {
            get { return commandText; }
            set { commandText = value; }
        }

        #endregion
    }
}
