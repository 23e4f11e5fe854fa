namespace Elvarel.Infrastructure.Interfaces
{
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.ObjectModel.ApplicationSettings;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Interface containing specific methods for the system settings repository.
  /// </summary>
  public interface ISystemSettingsRepository : IRepositoryWithTypedId<SystemSettings, int>
  {
    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by child prefetched.
    /// </summary>
    /// <returns> The system settings for the current application.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The system settings for the ReportSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByReportSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The system settings for the CalibrationSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByCalibrationSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The system settings for the WorklistSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByWorklistSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The system settings for the UserManagementSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByUserManagementSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The system settings for the ExperimentSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByExperimentSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The system settings for the AnalysisSystemSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByAnalysisSystemSettingsPrefetched();

    /// <summary>
    /// Gets a <see cref="SystemSettings"/> by parent prefetched.
    /// </summary>
    /// <returns>The FinishRunSystemSettings prefetched.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettingsByFinishRunSettingsPrefetched();
  }
}
