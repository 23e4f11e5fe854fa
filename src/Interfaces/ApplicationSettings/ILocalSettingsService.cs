namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for application.
    /// </summary>
    public interface ILocalSettingsService
    {
        /// <summary>
        /// Gets the path for support package.
        /// </summary>
        string DefaultPathForSupportPackages { get; }

        /// <summary>
        ///  Gets the path for report folder.
        /// </summary>
        string ReportFolder { get; }

        /// <summary>
        /// Gets the path for LIMS folder.
        /// </summary>
        string LimsFolder { get; }

        /// <summary>
        /// Gets the path for assay profile development folder.
        /// </summary>
        string PathForAssayProfileDevelopment { get; }

        /// <summary>
        /// Gets the path for assay profile import folder.
        /// </summary>
        string PathForAssayProfileImport { get; }

        /// <summary>
        /// Gets the path for assay profile export folder.
        /// </summary>
        string PathForAssayProfileExport { get; }

        /// <summary>
        /// Gets the path for ret template folder.
        /// </summary>
        string PathForRetTemplateFiles { get; }

        /// <summary>
        /// Gets the path for qut template folder.
        /// </summary>
        string PathForQutTemplateFiles { get; }

        /// <summary>
        /// Gets the path for Elvarel worklist.
        /// </summary>
        string PathForElvarelWorklist { get; }

        /// <summary>
        /// Gets the path for QiaSymphony worklist.
        /// </summary>
        string PathForQIAsymphonyWorklist { get; }

        /// <summary>
        /// Gets the path for LIMS worklist.
        /// </summary>
        string PathForLimsWorklist { get; }

        /// <summary>
        /// Gets the path for QiaSymphony import worklist.
        /// </summary>
        string PathForQIAsymphonyWorklistsForAutoImport { get; }

        /// <summary>
        /// Gets the path of the experiment closed mode import folder.
        /// </summary>
        string ExperimentImportPathForClosedMode { get; }

        /// <summary>
        /// Gets the path of the experiment UDT mode import folder.
        /// </summary>
        string ExperimentImportPathForUDTMode { get; }

        /// <summary>
        /// Gets the path of the experiment UDT mode export folder.
        /// </summary>
        string PathForExportedExperimentsForUDTMode { get; }

        /// <summary>
        /// Gets the path  of the experiment closed mode export folder.
        /// </summary>
        string PathForExportedExperimentsForClosedMode { get; }

        /// <summary>
        /// Gets the path for report profile folder.
        /// </summary>
        string PathForReportProfiles { get; }

        /// <summary>
        /// Gets the path of the rex file used for assay testing.
        /// </summary>
        string RexFilePathForAssayTesting { get; }

        /// <summary>
        /// Gets a value indicating whether the import of Elvarel worklist is access allowed.
        /// </summary>
        bool ImportElvarelWorklists { get; }

        /// <summary>
        /// Gets a value indicating whether the import of LIMS worklist is access allowed.
        /// </summary>
        bool ImportLimsWorklists { get; }

        /// <summary>
        /// Gets a value indicating whether the import of QiaSymphony worklist is access allowed.
        /// </summary>
        bool ImportQIAsymphonyWorklists { get; }

        /// <summary>
        /// Gets a value indicating whether the auto import of QiaSymphony worklist is access allowed.
        /// </summary>
        bool AutoImportQIAsymphonyWorklists { get; }

        /// <summary>
        /// Gets a value indicating whether export worklist to LIMS is allowed or not.
        /// </summary>
        bool ExportWorklistToLIMS { get; }

        /// <summary>
        /// Gets the path of the sp file device specific directory to save the autoparsed file
        /// </summary>
        string PathForQIAsymphonySP { get; }

        /// <summary>
        /// Gets a value indicating whether ignore error for missing assay profile in LIMS master
        /// </summary>
        bool IgnoreErrorForMissingAssayProfile { get; }
    }
}
