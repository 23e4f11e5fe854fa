namespace Elvarel.Infrastructure.Interfaces
{
  using NHibernate.Cfg;

  /// <summary>
  /// Interface for basic persistence initialization.
  /// </summary>
  public interface IPersistenceInitializationService
  {
    /// <summary>
    /// Initialize facilities provided by this service.
    /// </summary>
    void Initialize();

    /// <summary>
    /// Configure persistence for the default database.
    /// </summary>
    /// <returns>
    /// Returns NHibernate configuration object containing persistence settings.
    /// </returns>
    Configuration ConfigurePersistence();

    /// <summary>
    /// Configure persistence for the specified database.
    /// </summary>
    /// <param name="databaseName">
    /// Name of the database, for which to configure persistence.
    /// </param>
    /// <returns>
    /// Returns NHibernate configuration object containing persistence settings.
    /// </returns>
    Configuration ConfigurePersistence(string databaseName);

    /// <summary>
    /// Returns flag, indicating whether specified database is 
    /// the production database.
    /// </summary>
    /// <param name="databaseName">
    /// Name of the database, which to check.
    /// </param>
    /// <returns>
    /// True, when the database is the production database.
    /// </returns>
    bool IsProductionDatabaseName(string databaseName);

    /// <summary>
    /// Create an empty cloned production database under the given name.
    /// </summary>
    /// <param name="databaseName">The database name.</param>
    void CreateEmptyClonedDatabase(string databaseName);

    /// <summary>
    /// Returns a connection string for specified database.
    /// </summary>
    /// <param name="databaseName">
    /// Name of the database, which to check.
    /// </param>
    /// <returns>
    /// Database connection string.
    /// </returns>
    string GetConnectionStringFor(string databaseName);
  }
}
