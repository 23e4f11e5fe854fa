namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Collections.Generic;
  using Elvarel.ObjectModel.ApplicationErrorMessages;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Interface for basic QIAsymphonyAutoImportError repository with custom methods.
  /// </summary>
  public interface IQIAsymphonyAutoImportErrorRepository : IRepositoryWithTypedId<QIAsymphonyAutoImportError, Int32>
  {
    /// <summary>
    /// Gets the application errors for current Id.
    /// </summary>
    /// <value>All application errors for current Id.</value>
    IEnumerable<QIAsymphonyAutoImportError> GetAllByApplicationId { get; }
  }
}
