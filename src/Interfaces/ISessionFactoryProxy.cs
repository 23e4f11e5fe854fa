namespace Elvarel.Infrastructure.Interfaces
{
  using NHibernate;
  using NHibernate.Engine;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Proxy interface for basic session factory behavior.
  /// </summary>
  public interface ISessionFactoryProxy : ISessionFactoryImplementor
  {
    /// <summary>
    /// Gets the session factory instance.
    /// </summary>
    ISessionFactory CallBasedProductionFactory { get; }

    /// <summary>
    /// Returns session factory for given data source.
    /// </summary>
    /// <param name="dataSourceName">Data source name.</param>
    /// <returns>Factory to create new sessions.</returns>
    ISessionFactory GetFactory(string dataSourceName);

    /// <summary>
    /// Retrieves the session factory for the given data source, which 
    /// is attached to the given session as default data source.
    /// </summary>
    /// <param name="dataSourceName"> Data source name. </param>
    /// <param name="ambientSession"> Ambient session instance. </param>
    /// <returns>
    /// Attached session factory.
    /// </returns>
    ISessionFactory GetFactory(string dataSourceName, ISession ambientSession);

    /// <summary>
    /// Retrieves the unit of work instance for the given data source name and session.
    /// </summary>
    /// <param name="dataSourceName"> Data source name. </param>
    /// <param name="ambientSession"> Session to attach to the unit of work. </param>
    /// <returns>
    /// Unit of work instance attached to the ambient session.
    /// </returns>
    IUnitOfWork GetAttachedUnitOfWork(string dataSourceName, ISession ambientSession);
  }
}
