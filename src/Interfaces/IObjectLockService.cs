namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.Infrastructure.Events;
  using Elvarel.Infrastructure.TransferObjects;
  using Elvarel.ObjectModel.DataTypes;

  /// <summary>
  /// Contract for serving object locks.
  /// There are different types of objects which need to be locked. Object id uniquely identifies the object. 
  /// Object type is defined in each initialization, and must be constant until Dispose is called. Every released lock is valid also for subsequently initialized services.
  /// </summary>
  public interface IObjectLockService : IDisposable
  {
    /// <summary>
    /// Occurs when object lock is lost due to real heartbeat failure.
    /// </summary>
    event EventHandler<LostObjectLockEventArgs> LostObjectLock;

    /// <summary>
    /// Initializes the specified object type.
    /// </summary>
    /// <param name="objectTypeParameter">The object type parameter.</param>
    void Initialize(String objectTypeParameter);

    /// <summary>
    /// Tries to acquire an object lock.
    /// </summary>
    /// <param name="objectId">The object id.</param>
    /// <returns>Returns object lock acquisition details.</returns>
    ObjectLockAcquisitionResultTO TryToAcquireLockForObject(Int32 objectId);

    /// <summary>
    /// Tries to update the lock acquired earlier.
    /// </summary>
    /// <param name="objectId">The object id.</param>
    /// <returns>Returns object lock acquisition result details.</returns>
    ObjectLockAcquisitionResultTO TryToUpdateLockForObject(Int32 objectId);

    /// <summary>
    /// Removes the object lock.
    /// </summary>
    /// <param name="objectId">The object id.</param>
    void RemoveObjectLock(Int32 objectId);

    /// <summary>
    /// Determines whether this instance [can acquire lock] the specified object lock.
    /// </summary>
    /// <param name="objectLock">The object lock.</param>
    /// <param name="databaseTimestamp">The database timestamp.</param>
    /// <returns>
    ///   <c>True</c> if this instance can acquire lock; otherwise, <c>false</c>.
    /// </returns>
    Boolean CanAcquireLock(ObjectLock objectLock, DateTime databaseTimestamp);

    /// <summary>
    /// Gets Database time. 
    /// </summary>
    /// <returns>Database time.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
    DateTime GetCurrentDatabaseTime();
  }
}
