namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// A interface of a user - specific path service.
    /// </summary>
    public interface IMostRecentlyUsedService
    {
        /// <summary>
        /// Gets or sets the path for local assay profile development.
        /// </summary>
        string AssayProfileDevelopmentPath { get; set; }

        /// <summary>
        /// Gets or sets the path for assay profile importing.
        /// </summary>
        string AssayProfileImportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for assay profile exporting.
        /// </summary>
        string AssayProfileExportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for the RET templates.
        /// </summary>
        string RetTemplateFilesPath { get; set; }

        /// <summary>
        /// Gets or sets the path for the QUT templates.
        /// </summary>
        string QutTemplateFilesPath { get; set; }

        /// <summary>
        /// Gets or sets the path for importing the Elvarel worklist.
        /// </summary>
        string ElvarelWorklistImportExportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for the last successful Elvarel worklist import/export.
        /// </summary>
        string LastSuccessfulElvarelWorklistImportExportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for exporting the Elvarel worklist.
        /// </summary>
        string ElvarelWorklistExportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for importing the qiasymphony worklist.
        /// </summary>
        string QiasymphonyImportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for the last successful qiasymphony import.
        /// </summary>
        string LastSuccessfulQiasymphonyImportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for importing the LIMS worklist. In this case the LIMS file selection
        /// shows all available file types in the file dialog.
        /// </summary>
        string LIMSWorklistImportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for the last successful LIMS import.
        /// </summary>
        string LastSuccessfulLIMSWorklistImportPath { get; set; }

        /// <summary>
        /// Gets or sets the path of the rex file used for assay testing.
        /// </summary>
        string RexFilePathForAssayTesting { get; set; }

        /// <summary>
        /// Gets or sets the path for the last successful rex file import.
        /// </summary>
        string LastSuccessfulRexFilePath { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the filter should only show not executed worklists.
        /// </summary>
        bool ShowOnlyNotExecutedWorklists { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the filter should only be compatible.
        /// </summary>
        bool ShowOnlyCompatibleAssayProfiles { get; set; }
        
        /// <summary>
        /// Gets or sets the selected import source index.
        /// </summary>
        int SelectedImportSourceIndex { get; set; }

        /// <summary>
        /// Gets or sets the path for importing and exporting report profiles.
        /// </summary>
        string ReportProfileImportExportPath { get; set; }

        /// <summary>
        /// Gets or sets the path for importing Experiments in Closed Mode.
        /// </summary>
        string ExperimentImportPathForClosedMode { get; set; }

        /// <summary>
        /// Gets or sets the path for importing Experiments in UDT Mode.
        /// </summary>
        string ExperimentImportPathForUDTMode { get; set; }

        /// <summary>
        /// Gets or sets the path for exported Experiments in closed Mode.
        /// </summary>
        string PathForExportedExperimentsForClosedMode { get; set; }

        /// <summary>
        /// Gets or sets the path for exported Experiments in UDT Mode.
        /// </summary>
        string PathForExportedExperimentsForUDTMode { get; set; }

        /// <summary>
        /// Gets or sets the path for support package export.
        /// </summary>
        string SupportPackageExportPath { get; set; }

        /// <summary>
        /// With the introduction of the ParsingReport 2.3 the path for importing the QiaSymphony parsing report sp files
        /// has to be saved as the most recently used. It can be empty, if for instance the previous sp import was via autoimport and the
        /// owning QSW located in an other device than elvarel.
        /// </summary>
        string QiasymphonySPImportPath { get; set; }

        /// <summary>
        /// Gets or sets the license file path.
        /// </summary>
        string LicenseFilePath { get; set; }
    }
}
