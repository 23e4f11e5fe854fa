using System;
using System.Collections;
using System.Collections.Generic;
using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Utility;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Service: Provides methods to retrieve usage information of archive databases
    /// </summary>
    public interface IArchiveDatabaseService
    {
        /// <summary>
        /// The names of all archive databases 
        /// </summary>
        IEnumerable<string> AllArchiveDatabaseNames { get; }

        /// <summary>
        /// The name of all active archive databases
        /// </summary>
        IEnumerable<string> ActiveArchiveDatabaseNames { get; }

        /// <summary>
        /// The current (active) archive database
        /// </summary>
        string CurrentArchiveDatabaseName { get; }

        /// <summary>
        /// Gets The current (active) archive database friendly name
        /// </summary>
        string CurrentArchiveDatabaseFriendlyName { get; }

        /// <summary>
        /// Converts a database friendly name to its corresponding name
        /// </summary>
        /// <param name="friendlyName"></param>
        /// <returns></returns>
        string GetArchiveDatabaseName(string friendlyName);

        /// <summary>
        /// Gets the archive database name for the given experiment name
        /// </summary>
        /// <param name="experimentName"></param>
        /// <returns></returns>
        string GetDatabaseNameFor(string experimentName);

        /// <summary>
        /// Gets the archive database name for the given experiment id
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        string GetDatabaseNameFor(int id);

        /// <summary>
        /// Gets the archive database name for the given experiment
        /// </summary>
        /// <param name="experiment"></param>
        /// <returns></returns>
        string GetDatabaseNameFor(Experiment experiment);

        /// <summary>
        /// Gets the names of all archive databases for the given time span
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        IEnumerable<string> GetDatabaseNamesForTimeSpan(DateTime startDate, DateTime endDate);
    }
}
