using System.Collections.Generic;
using Elvarel.Infrastructure.Reporting;
using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Report;
using Elvarel.Infrastructure.Environments;
using System.Diagnostics.CodeAnalysis;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// Service to provide Plugin-specific information for the report.
    /// </summary>
    public interface IPluginReportDetailsService
    {
        /// <summary>
        /// Initializes the specified experiment.
        /// </summary>
        /// <param name="experiment">The experiment.</param>
        /// <param name="assayProfile">The assay profile.</param>
        /// <param name="samples">The samples.</param>
        /// <param name="showSampleVolumes">Is sample volume needs to be shown in the report.</param>
        /// <param name="selectedUnitForReport">Selected Unit for report</param>
        void Initialize(Experiment experiment, AssayProfile assayProfile, IList<Sample> samples, bool showSampleVolumes, string selectedUnitForReport);

        /// <summary>
        /// Datatable name to be used in report template for volumes and subsequently for mapping the volume(image) to the report.
        /// </summary>
        /// <returns>DataTable Name containing sample volumes</returns>
        string VolumesType();

        /// <summary>
        /// Gets a list of strings representing a row in the plugin-specific details part of
        /// of the overview section of the results
        /// </summary>
        /// <param name="sample">a sample</param>
        /// <param name="target">a target of the sample</param>
        /// <param name="targetProfile">The target profile for this target.</param>
        /// <returns>List of strings</returns>
        List<string> GetPluginSpecificColumnValuesForOverview(Sample sample, Target target, TargetProfile targetProfile);

        /// <summary>
        /// Gets the text to be displayed in the result column of the overview section of the report for a specific sample/target combination.
        /// </summary>
        /// <param name="sample">the sample</param>
        /// <param name="target">the target</param>
        /// <param name="targetProfile">The target profile for this sample.</param>
        /// <returns>label content</returns>
        string GetResultForOverview(Sample sample, Target target, TargetProfile targetProfile);

        /// <summary>
        /// Gets the text to be displayed in the result column of the details section of the report for a specific sample/target combination.
        /// </summary>
        /// <param name="sample">the sample</param>
        /// <param name="target">the target</param>
        /// <param name="assayProfile">The assay profile.</param>
        /// <returns>label content</returns>
        string GetResultForDetails(Sample sample, Target target, AssayProfile assayProfile);

        /// <summary>
        /// Gets the flag text to be displayed in the result column of the details section of the report for a specific sample/target combination.
        /// </summary>
        /// <param name="sample">the sample</param>
        /// <param name="target">the target</param>
        /// <param name="assayProfile">The assay profile.</param>
        /// <returns>label content</returns>
        [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "Flags", Justification = "TB: Flag is fine in the Elvarel terminology.")]
        string GetResultFlags(Sample sample, Target target, AssayProfile assayProfile);

        /// <summary>
        /// Gets a list of strings representing the names of the plugin-specific row in the details table of the results. 
        /// </summary>
        /// <returns>List of strings</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
        List<string> GetHeadersForPluginSpecificDetailsRow();

        /// <summary>
        /// Gets a list of strings representing the plugin-specific row in the details part of
        ///  of the details section tof the results
        /// </summary>
        /// <param name="sample">a sample</param>
        /// <param name="target">a target of the sample</param>
        /// <param name="assayProfile">The assay profile.</param>
        /// <returns>List of strings</returns>
        List<string> GetValuesForPluginSpecificDetailsRow(Sample sample, Target target, AssayProfile assayProfile);

        /// <summary>
        /// Gets the reused standard curve information. Can be empty.
        /// </summary>
        /// <param name="assay">The assay.</param>
        /// <returns>The reused standard curve information.</returns>
        string GetReusedStandardCurveInformation(Assay assay);

        /// <summary>
        /// Gets the plugin specific details.
        /// </summary>
        /// <param name="assay">The assay.</param>
        void GetSourceExperimentForReusedInformation(Assay assay);

        /// <summary>
        /// Gets the processed data image.
        /// </summary>
        /// <param name="assayProfile">The assay profile.</param>
        /// <param name="targetProfileName">Name of the target profile.</param>
        /// <returns>The processed data image.</returns>
        string GetProcessedDataImage(AssayProfile assayProfile, string targetProfileName);

        /// <summary>
        /// Gets the standard curve data image.
        /// </summary>
        /// <param name="analyzedExperiment">Analyzed experiment.</param>
        /// <param name="targetProfileName">Name of the target profile.</param>
        /// <returns>The standard curve data image.</returns>
        string GetStandardCurveDataImage(Experiment analyzedExperiment, string targetProfileName);

        /// <summary>
        /// Gets the standard curve details.
        /// </summary>
        /// <param name="analyzedExperiment">Analyzed experiment.</param>
        /// <param name="targetProfileName">Name of the target profile.</param>
        /// <returns>The standard curve details.</returns>
        string GetStandardCurveDetails(Experiment analyzedExperiment, string targetProfileName);

        /// <summary>
        /// Gets the raw data image.
        /// </summary>
        /// <param name="assayProfile">The assay profile.</param>
        /// <param name="targetProfileName">Name of the target profile.</param>
        /// <returns>The raw data image.</returns>
        string GetRawDataImage(AssayProfile assayProfile, string targetProfileName);

        /// <summary>
        /// Verifies if  the result can be reported on the sample level or it is on target level.
        /// </summary>
        /// <returns>true, if sample result is supported else false.</returns>
        bool IsSampleResultSupported();

        /// <summary>
        /// Verifies if the result can be reported on the target level or it is on sample level.
        /// </summary>
        /// <returns>true, if Target result is supported else false.</returns>
        bool IsTargetResultSupported();

        /// <summary>
        /// Get the target entry for the sample result.
        /// </summary>
        /// <param name="sample">Sample</param>
        /// <param name="assayProfile">Assay Profile</param>
        /// <returns>string result</returns>
        string GetTargetEntryForSampleResult(Sample sample, AssayProfile assayProfile);

        /// <summary>
        /// Sample result.
        /// </summary>
        /// <param name="sample">Sample</param>
        /// <param name="assayProfile">Assay Profile</param>
        /// <returns>string result</returns>
        string GetSampleResult(Sample sample, AssayProfile assayProfile);

        /// <summary>
        /// Gets or sets the plugin specific setting. Practically it will contain whether to show or not few fields.
        /// </summary>
        PluginSpecificSettings PluginSpecificSetting { get; set; }

        /// <summary>
        /// Gets the concentration factor for a sample Id.
        /// </summary>
        /// <param name="experiment">The experiment.</param>
        /// <param name="assayProfile">Assay profile.</param>
        /// <param name="concentrationFactorPayload">Concentration factor payload.</param>
        /// <returns>
        /// The result of pass/ value of the failure.
        /// </returns>
        bool GetConcentrationFactor(Experiment experiment, AssayProfile assayProfile, ConcentrationFactorPayload concentrationFactorPayload);

        /// <summary>
        /// Gets the plugin specific column headers for the external control result.
        /// </summary>
        /// <param name="externalControlOverview">External controls overview</param>
        /// <returns>The plugin specific column headers.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
        Dictionary<string, int> GetPluginSpecificColumnHeadersForExternalControlResult(ExternalControlsOverview externalControlOverview);

        /// <summary>
        /// Gets the plugin specific column headers for the test sample result.
        /// </summary>
        /// <param name="testResultOverview">Test result overview</param>
        /// <returns>The plugin specific column headers.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
        Dictionary<string, int> GetPluginSpecificColumnHeadersForTestSampleResult(TestResultsOverview testResultOverview);
    }
}
