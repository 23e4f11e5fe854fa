using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Elvarel.ObjectModel.Utility;
using Ralsatra.ApplicationFramework.Foundation.Data;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Methods for accessing the Archive Database data
    /// </summary>
    public interface IArchiveDatabaseRepository : IRepository<ArchiveDatabase>, IRepositoryWithTypedId<ArchiveDatabase, int>
    {
        /// <summary>
        /// Gets all archive database names
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method implementation calls the db")]
        IEnumerable<string> GetAllArchiveDatabaseNames();

        /// <summary>
        /// Gets all active archive database names
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method implementation calls the db")]
        IEnumerable<string> GetActiveArchiveDatabaseNames();

        /// <summary>
        /// Gets all the databasenames which have been in use during a given time span
        /// </summary>
        /// <param name="startOfSpan">the Start of the given time span</param>
        /// <param name="endOfSpan">the End of the given time span</param>
        /// <returns>List of database names</returns>
        IEnumerable<string> GetDatabaseNamesByTimeSpan(DateTime startOfSpan, DateTime endOfSpan);
    }
}
