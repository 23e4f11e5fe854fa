namespace Elvarel.Infrastructure.Interfaces
{
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.ObjectModel.ApplicationSettings;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Repository for LocalSettings keyed by int. Its only added query returns the settings for the
  /// current application with related data prefetched.
  /// </summary>
  public interface ILocalSettingsRepository : IRepositoryWithTypedId<LocalSettings, int>
  {
    /// <summary>
    /// Gets a <see cref="LocalSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The LocalSettings matching the parent prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    LocalSettings GetLocalSettingsForCurrentApplicationPrefetched();
  }
}
