namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Interface for the database usage service.
    /// </summary>
    public interface IDatabaseUsageService
    {
        /// <summary>
        /// Gets maximum usable database size.
        /// </summary>
        /// <value>The database usage upper limit in % of total 2GB Max possible size.</value>
        int DatabaseUsageUpperLimit { get; }

        /// <summary>
        /// Gets the used space of a specific database.
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>The used space in % of all available space.</returns>
        int GetUsedSpace(string databaseName);

        /// <summary>
        /// Gets the used space percentage of a specific database.
        /// </summary>
        /// <param name="databaseName">Name of the database.</param>
        /// <returns>The used space in % of available space.</returns>
        double GetUsedSpacePercentage(string databaseName);

        /// <summary>
        /// Determines whether the main database is full.
        /// </summary>
        /// <returns>
        /// <c> false </c> if db usage is within limits, <c> true </c> if db limit has been exceeded.
        /// </returns>
        bool IsMainDatabaseFull();
    }
}
