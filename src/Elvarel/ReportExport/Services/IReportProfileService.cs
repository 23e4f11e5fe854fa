namespace Elvarel.ReportExport.Services
{
    using System.Collections.Generic;
    using Elvarel.ObjectModel.Profiles.Report;

    /// <summary>
    /// This interface defines methods used by the ReportProfileService
    /// </summary>
    public interface IReportProfileService
    {
        #region Properties
        /// <summary>
        /// Gets the default name.
        /// </summary>
        string DefaultName { get; }
        #endregion

        /// <summary>
        /// Initializes the Profile Service
        /// </summary>
        void Initialize();

        /// <summary>
        /// Gets all report profile names currently available.
        /// </summary>
        /// <returns>The list of profile names.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "JD: DB access, should not be a property")]
        List<string> GetAllReportProfileNames();

        /// <summary>
        /// Sets the UnsavedChangesPresent flag
        /// </summary>
        /// <param name="originalReportProfile">The original report profile.</param>
        /// <param name="currentReportProfile">The current report profile.</param>
        void SetUnsavedChangesPresent(ReportProfile originalReportProfile, ReportProfile currentReportProfile);

        /// <summary>
        /// Sets the UnsavedChangesPresent flag
        /// </summary>
        /// <param name="unsavedChangesPresent">if set to <c>true</c> [unsaved changes present].</param>
        void SetUnsavedChangesPresent(bool unsavedChangesPresent);

        /// <summary>
        /// Indicates whether unsaved changes are present.
        /// </summary>
        /// <returns>
        ///     True if unsaved changes exist, otherwise false.
        /// </returns>
        bool AreUnsavedChangesPresent();

        /// <summary>
        /// Saves the report profile.
        /// </summary>
        void SaveReportProfile(ReportProfile reportProfile);


        /// <summary>
        /// Gets the name of the updated profile.
        /// </summary>
        /// <param name="currentReportProfile">The current report profile.</param>
        /// <param name="originalObject">The original object.</param>
        /// <returns>updated profile</returns>
        string GetUpdatedProfileName(ReportProfile currentReportProfile, ReportProfile originalObject);

        /// <summary>
        /// Adds the report profile.
        /// </summary>
        /// <param name="reportProfile">The report profile.</param>
        void AddReportProfile(ReportProfile reportProfile);

        /// <summary>
        /// Gets the default report profile.
        /// </summary>
        /// <returns>
        /// Default profile
        /// </returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "JD: To complex method call to be a property")]
        ReportProfile GetDefaultReportProfile();

        /// <summary>
        /// Gets the report profile.
        /// </summary>
        /// <param name="reportProfileName">Name of the report profile.</param>
        /// <returns>
        /// Report profile.
        /// </returns>
        ReportProfile GetReportProfile(string reportProfileName);

        /// <summary>
        /// Gets profile names which are currently not available for deletion
        /// </summary>
        /// <param name="sourceProfileName">Name of the source profile.</param>
        /// <returns>Method to get excluded assay profile names</returns>
        List<string> GetExcludedProfileNames(string sourceProfileName);

        /// <summary>
        /// Deletes the report profile.
        /// </summary>
        void DeleteReportProfile(ReportProfile reportProfile);
    }
}
