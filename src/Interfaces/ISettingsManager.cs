namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.ObjectModel.ApplicationSettings;
  using Elvarel.ObjectModel.Utility;

  /// <summary>
  /// Interface defining all methods for accessing global application settings.
  /// </summary>
  public interface ISettingsManager
  {
    /// <summary>
    /// Gets an <see cref="SystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    SystemSettings GetSystemSettings();

    /// <summary>
    /// Gets an <see cref="CalibrationSystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The calibration system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    CalibrationSystemSettings GetCalibrationSystemSettings();

    /// <summary>
    /// Gets an <see cref="WorklistSystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The worklist system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    WorklistSystemSettings GetWorklistSystemSettings();

    /// <summary>
    /// Gets an <see cref="UserManagementSystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The user management system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    UserManagementSystemSettings GetUserManagementSystemSettings();

    /// <summary>
    /// Gets an <see cref="ExperimentSystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The experiment system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    ExperimentSystemSettings GetExperimentSystemSettings();

    /// <summary>
    /// Gets an <see cref="ReportSystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The report system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    ReportSystemSettings GetReportSystemSettings();

    /// <summary>
    /// Gets an <see cref="AnalysisSystemSettings"/>.
    /// </summary>
    /// <returns>
    /// The analysis system settings for current application.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    AnalysisSystemSettings GetAnalysisSystemSettings();

    /// <summary>
    /// Gets an <see cref="LocalSettings"/>.
    /// </summary>
    /// <returns>
    /// The local settings for current machine.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    LocalSettings GetLocalSettings();

    /// <summary>
    /// Gets an <see cref="FinishRunSystemSettings"/>.
    /// </summary>
    /// <returns>The finish run settings.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
    FinishRunSystemSettings GetFinishRunSystemSettings();

    /// <summary>
    /// Gets the archive settings.
    /// </summary>
    /// <returns>Current archive settings.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: DB access, should not be a property")]
    IList<ArchiveDatabase> GetArchiveSettings();

    /// <summary>
    /// Saves the system settings.
    /// </summary>
    /// <param name="systemSettings">The system settings.</param>
    void SaveSystemSettings(SystemSettings systemSettings);

    /// <summary>
    /// Saves the system settings.
    /// </summary>
    /// <param name="systemSettings">System settings of the application.</param>
    /// <param name="reportHeaderFileName">Name of the report header file.</param>
    /// <param name="reportConcludingImageFileName">Name of the report concluding image file.</param>
    void SaveSystemSettings(SystemSettings systemSettings, String reportHeaderFileName, String reportConcludingImageFileName);

    /// <summary>
    /// Saves the local settings.
    /// </summary>
    /// <param name="localSettings">The local settings.</param>
    void SaveLocalSettings(LocalSettings localSettings);

    /// <summary>
    /// Saves the specified archive settings.
    /// </summary>
    /// <param name="archiveSettings">The archive settings.</param>
    void SaveArchiveSettings(IList<ArchiveDatabase> archiveSettings);
  }
}
