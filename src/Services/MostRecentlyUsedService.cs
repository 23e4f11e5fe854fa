using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.Interfaces.ApplicationSettings;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Foundation.Services;
using System.IO;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Service responsible for storing the MostRecentlyUsed paths.
    /// </summary>
    public class MostRecentlyUsedService : ServiceBase, IMostRecentlyUsedService
    {
        /// <summary>
        /// Read on every get, so a changed default takes effect at once for any path not picked
        /// this session.
        /// </summary>
        private readonly ILocalSettingsService _localSettings;

        #region Constructor

        /// <summary>
        ///  Initializes the MostRecently used Service.
        ///  Public constructor is used by the container to create an instance of this class.
        /// </summary>
        /// <param name="eventAggregator">Event aggregator</param>
        /// <param name="logger">Logger facade.</param>
        /// <param name="localSettings">Provides access to local settings.</param>
        public MostRecentlyUsedService(Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator,
                                    IRalsatraLoggerFacade logger, ILocalSettingsService localSettings)
            : base(eventAggregator, logger)
        {
            _localSettings = localSettings;
            // The handler runs on every session state change, but it acts only on logout.
            eventAggregator.GetEvent<SessionStateChangedEvent>().Subscribe(OnSessionStateChanged);
            // Start values. On logout only ShowOnlyNotExecutedWorklists is put back, so the
            // compatible-profiles choice lasts across users.
            ShowOnlyNotExecutedWorklists = false;
            ShowOnlyCompatibleAssayProfiles = true;
        }

        #endregion

        private void OnSessionStateChanged(SessionStateChangedEventArgument arg)
        {
            // Any other state leaves the remembered paths and flags untouched.
            if (arg.State == RalsatraSessionState.LoggedOut)
            {
                ResetMostRecentlyUsedData();
            }
        }

        /// <summary>
        /// Resets the mostRecentlyUsed directories to empty on logout.
        /// </summary>
        private void ResetMostRecentlyUsedData()
        {
            // Clearing to an empty string makes each getter fall back to its local-settings
            // default. This method does not clear the following, so they survive logout: Elvarel
            // worklist export, QIAsymphony worklist and SP import, assay profile export, both
            // experiment import and exported-experiment paths, support package, license, all
            // last-successful paths, the import source index and the compatible-profiles flag.
            _mostRecentlyUsedPathForAssayProfileDevelopment = string.Empty;
            _mostRecentlyUsedPathForAssayProfileImport = string.Empty;
            _mostRecentlyUsedPathForRetTemplateFiles = string.Empty;
            _mostRecentlyUsedPathForQutTemplateFiles = string.Empty;
            _mostRecentlyUsedPathForElvarelWorklist = string.Empty;
            _mostRecentlyUsedPathForLIMSWorklist = string.Empty;
            _mostRecentlyUsedQIAsymphonyASWorklist = string.Empty;
            _mostRecentlyUsedRexFilePathForAssayTesting = string.Empty;
            // Goes through the property and restores the same value the constructor sets.
            ShowOnlyNotExecutedWorklists = false;
            _mostRecentlyUsedReportProfileImportExportPath = string.Empty;
        }

        #region IMostRecentlyUsedService Implementation

        private string _mostRecentlyUsedPathForAssayProfileDevelopment;
        private string _mostRecentlyUsedPathForAssayProfileImport;
        private string _mostRecentlyUsedPathForRetTemplateFiles;
        private string _mostRecentlyUsedPathForQutTemplateFiles;
        private string _mostRecentlyUsedPathForElvarelWorklist;
        private string _mostRecentlyUsedPathForElvarelWorklistExport;
        private string _mostRecentlyUsedPathForLIMSWorklist;
        private string _mostRecentlyUsedPathForQiasymphonyWorklist;
        private string _mostRecentlyUsedQIAsymphonyASWorklist;
        private string _mostRecentlyUsedRexFilePathForAssayTesting;
        private bool _showOnlyNotExecutedWorklists;
        private bool _showOnlyCompatibleAssayProfiles;
        /// <summary>
        /// Starts at 0 and never falls back to local settings.
        /// </summary>
        private int _mostRecentlyUsedImportSource;
        private string _mostRecentlyUsedReportProfileImportExportPath;
        private string _mostRecentlyUsedElvarelWorklistExportPathForClosedMode;
        private string _mostRecentlyUsedElvarelWorklistExportPathForUDTMode;
        private string _mostRecentlyUsedAssayProfileExportPath;
        private string _lastSuccessfulElvarelWorklistImportExportPath;
        private string _lastSuccessfulLIMSWorklistImportPath;
        private string _lastSuccessfulRexFilePath;
        private string _mostRecentlyUsedLicenseFilePath;
        private string _mostRecentlyUsedSupportPackageExportPath;
        private string _mostRecentlyUsedQiasymphonySPImportPath;
        private string _lastSuccessfulQiasymphonyImportPath;
        private string _mostRecentlyUsedPathForQiasymphonyImportClosedMode;
        private string _mostRecentlyUsedPathForQiasymphonyImportUDTMode;

        /// <summary>
        /// This Property Holds the Most Recently Used Path For AssayProfile Development Folder.
        /// </summary>
        public string AssayProfileDevelopmentPath
        {
            get
            {
                // A null or empty field falls back to the configured default. Every field is null
                // until first set.
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForAssayProfileDevelopment) ? _localSettings.PathForAssayProfileDevelopment : _mostRecentlyUsedPathForAssayProfileDevelopment;
            }
            set
            {
                // Path.GetDirectoryName keeps only the folder part. "C:\Lab\Profiles\a.xml" stores
                // "C:\Lab\Profiles". A folder without a trailing separator loses its last segment,
                // so "C:\Lab\Profiles" stores "C:\Lab". A root such as "C:\" or a null value gives
                // null, and the getter then returns the default again. An empty string or invalid
                // characters throw ArgumentException.
                _mostRecentlyUsedPathForAssayProfileDevelopment = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for AssayProfile Import folder.
        /// </summary>
        public string AssayProfileImportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForAssayProfileImport) ? _localSettings.PathForAssayProfileImport : _mostRecentlyUsedPathForAssayProfileImport;
            }
            set
            {
                _mostRecentlyUsedPathForAssayProfileImport = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for AssayProfile Export folder.
        /// </summary>
        public string AssayProfileExportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedAssayProfileExportPath) ? _localSettings.PathForAssayProfileExport : _mostRecentlyUsedAssayProfileExportPath;
            }
            set
            {
                _mostRecentlyUsedAssayProfileExportPath = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most Recently Used Path For Ret Template Files Folder.
        /// </summary>
        public string RetTemplateFilesPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForRetTemplateFiles) ? _localSettings.PathForRetTemplateFiles : _mostRecentlyUsedPathForRetTemplateFiles;
            }
            set
            {
                _mostRecentlyUsedPathForRetTemplateFiles = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most Recently Used Path For Qut Template Files Folder.
        /// </summary>
        public string QutTemplateFilesPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForQutTemplateFiles) ? _localSettings.PathForQutTemplateFiles : _mostRecentlyUsedPathForQutTemplateFiles;
            }
            set
            {
                _mostRecentlyUsedPathForQutTemplateFiles = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for Elvarel worklist Import/Export.
        /// </summary>
        public string ElvarelWorklistImportExportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForElvarelWorklist) ? _localSettings.PathForElvarelWorklist : _mostRecentlyUsedPathForElvarelWorklist;
            }
            set
            {
                _mostRecentlyUsedPathForElvarelWorklist = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the last successful path for Elvarel worklist Import/Export.
        /// </summary>
        public string LastSuccessfulElvarelWorklistImportExportPath
        {
            get
            {
                return _lastSuccessfulElvarelWorklistImportExportPath;
            }
            set
            {
                // Unlike the folder setters, this keeps the whole value and appends the worklist
                // file extension, with no fallback on get. Setting "C:\Lab\run1" stores
                // "C:\Lab\run1" followed by that extension. Writing a value read from here back
                // appends the extension a second time. A null value stores only the extension.
                _lastSuccessfulElvarelWorklistImportExportPath = value + ElvarelFiles.Default.WorklistFileExtension; 
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for Elvarel worklist Export.
        /// </summary>
        public string ElvarelWorklistExportPath
        {
            get
            {
                // Falls back to the same default as ElvarelWorklistImportExportPath but has its own
                // field, so import and export can remember different folders. Only the import
                // field is cleared on logout.
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForElvarelWorklistExport) ? _localSettings.PathForElvarelWorklist : _mostRecentlyUsedPathForElvarelWorklistExport;
            }
            set
            {
                _mostRecentlyUsedPathForElvarelWorklistExport = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for LIMS worklist Import.
        /// </summary>
        public string LIMSWorklistImportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForLIMSWorklist) ? _localSettings.PathForLimsWorklist : _mostRecentlyUsedPathForLIMSWorklist;
            }
            set
            {
                _mostRecentlyUsedPathForLIMSWorklist = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the last successful path for LIMS worklist Import.
        /// </summary>
        public string LastSuccessfulLIMSWorklistImportPath
        {
            get
            {
                return _lastSuccessfulLIMSWorklistImportPath;
            }
            set
            {
                // Same appending rule as LastSuccessfulElvarelWorklistImportExportPath; the getter
                // has no fallback.
                _lastSuccessfulLIMSWorklistImportPath = value + ElvarelFiles.Default.WorklistFileExtension;
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for QIAsymphony worklist Import.
        /// </summary>
        public string QiasymphonyImportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForQiasymphonyWorklist) ? _localSettings.PathForQIAsymphonyWorklist : _mostRecentlyUsedPathForQiasymphonyWorklist;
            }
            set
            {
                _mostRecentlyUsedPathForQiasymphonyWorklist = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the last successful path for QIAsymphony worklist Import.
        /// </summary>
        public string LastSuccessfulQiasymphonyImportPath
        {
            get
            {
                return _lastSuccessfulQiasymphonyImportPath;
            }
            set
            {
                // Same appending rule as the other last-successful setters.
                _lastSuccessfulQiasymphonyImportPath = value + ElvarelFiles.Default.WorklistFileExtension;
            }
        }
        /// <summary>
        /// This Property Holds the Most Recently Used QIAsymphony Worklist For Time Stamped Results For Auto Import.
        /// </summary>
        public string QIAsymphonyASResultFilePath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedQIAsymphonyASWorklist) ? _localSettings.PathForQIAsymphonyWorklistsForAutoImport : _mostRecentlyUsedQIAsymphonyASWorklist;
            }
            set
            {
                // Keeps only the folder part, by the same GetDirectoryName rule as the other
                // folder setters.
                _mostRecentlyUsedQIAsymphonyASWorklist = Path.GetDirectoryName(value);
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for REX file used for Assay testing.
        /// </summary>
        public string RexFilePathForAssayTesting
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedRexFilePathForAssayTesting) ? _localSettings.RexFilePathForAssayTesting : _mostRecentlyUsedRexFilePathForAssayTesting;
            }
            set
            {
                _mostRecentlyUsedRexFilePathForAssayTesting = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Last last successful path for REX file used for Assay testing.
        /// </summary>
        public string LastSuccessfulRexFilePath
        {
            get
            {
                return _lastSuccessfulRexFilePath;
            }
            set
            {
                // Appends the worklist file extension too, the same one the worklist properties
                // use.
                _lastSuccessfulRexFilePath = value + ElvarelFiles.Default.WorklistFileExtension;
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for Report COnfoguration Import Export.
        /// </summary>
        public string ReportProfileImportExportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedReportProfileImportExportPath) ? _localSettings.PathForReportProfiles : _mostRecentlyUsedReportProfileImportExportPath;
            }
            set
            {
                // Folder part only, by the same rule. This path is cleared on logout.
                _mostRecentlyUsedReportProfileImportExportPath = Path.GetDirectoryName(value);
            }
        }


        /// <summary>
        /// This Property Holds the Most Recently Used Path For Experiment Import Closed Mode Folder.
        /// </summary>
        public string ExperimentImportPathForClosedMode
        {
            get
            {
                // The field is used only by this property and is not cleared on logout.
                return string.IsNullOrEmpty(_mostRecentlyUsedElvarelWorklistExportPathForClosedMode) ? _localSettings.ExperimentImportPathForClosedMode : _mostRecentlyUsedElvarelWorklistExportPathForClosedMode;
            }
            set
            {
                _mostRecentlyUsedElvarelWorklistExportPathForClosedMode = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most Recently Used Path For Experiment Import UDT Mode Folder.
        /// </summary>
        public string ExperimentImportPathForUDTMode
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedElvarelWorklistExportPathForUDTMode) ? _localSettings.ExperimentImportPathForUDTMode : _mostRecentlyUsedElvarelWorklistExportPathForUDTMode;
            }
            set
            {
                _mostRecentlyUsedElvarelWorklistExportPathForUDTMode = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for exported experiment used for coupling in closed mode.
        /// </summary>
        public string PathForExportedExperimentsForClosedMode
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForQiasymphonyImportClosedMode) ? _localSettings.PathForExportedExperimentsForClosedMode : _mostRecentlyUsedPathForQiasymphonyImportClosedMode;
            }
            set
            {
                // Stored as given, without GetDirectoryName. A file path stays a file path here,
                // and a folder keeps its last segment.
                _mostRecentlyUsedPathForQiasymphonyImportClosedMode = value;
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for Qiasymphony exported worklist used for coupling in UDT mode.
        /// </summary>
        public string PathForExportedExperimentsForUDTMode
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedPathForQiasymphonyImportUDTMode) ? _localSettings.PathForExportedExperimentsForUDTMode : _mostRecentlyUsedPathForQiasymphonyImportUDTMode;
            }
            set
            {
                // Same as the closed-mode setter: the value is stored unchanged.
                _mostRecentlyUsedPathForQiasymphonyImportUDTMode = value;
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for Elvarel License export.
        /// </summary>
        public string LicenseFilePath
        {
            get
            {
                // No configured default: this is null until set, and logout does not clear it.
                return _mostRecentlyUsedLicenseFilePath;
            }
            set
            {
                _mostRecentlyUsedLicenseFilePath = value;
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for Support Package export.
        /// </summary>
        public string SupportPackageExportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedSupportPackageExportPath) ? _localSettings.DefaultPathForSupportPackages : _mostRecentlyUsedSupportPackageExportPath;
            }
            set
            {
                // Folder part only. This path is not cleared on logout, unlike the import paths
                // reset there.
                _mostRecentlyUsedSupportPackageExportPath = Path.GetDirectoryName(value);
            }
        }

        /// <summary>
        /// This Property Holds the Most recently used path for QIAsymphony worklist Import.
        /// </summary>
        public string QiasymphonySPImportPath
        {
            get
            {
                return string.IsNullOrEmpty(_mostRecentlyUsedQiasymphonySPImportPath) ? _localSettings.PathForQIAsymphonySP : _mostRecentlyUsedQiasymphonySPImportPath;
            }
            set
            {
                // Folder part only. Not cleared on logout.
                _mostRecentlyUsedQiasymphonySPImportPath = Path.GetDirectoryName(value);  // ensure we have only directory as we read it from file dialog (could a directory path, too)
            }
        }

        /// <summary>
        /// This Property Holds the Show only not executed worklists flag.
        /// </summary>
        public bool ShowOnlyNotExecutedWorklists
        {
            get
            {
                return _showOnlyNotExecutedWorklists;
            }
            set
            {
                _showOnlyNotExecutedWorklists = value;
            }
        }

        /// <summary>
        /// This Property Holds the Show only compatible with Elvarel 5 slide assay profiles flag.
        /// </summary>
        public bool ShowOnlyCompatibleAssayProfiles
        {
            get
            {
                // True from construction onward. Logout does not reset it.
                return _showOnlyCompatibleAssayProfiles;
            }
            set
            {
                _showOnlyCompatibleAssayProfiles = value;
            }
        }

        /// <summary>
        /// This Property holds the selected import source option for Elvarel Worklist import
        /// </summary>
        public int SelectedImportSourceIndex 
        {
            get
            {
                // A plain index with no range check. It is 0 until set and survives logout.
                return _mostRecentlyUsedImportSource;
            }
            set
            {
                _mostRecentlyUsedImportSource = value;
            }
        }
        #endregion
    }
}
