using System;
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Interface for the system constants service.
    /// </summary>
    public interface ISystemConstantsService
    {
        /// <summary>
        /// Global parameter for maximum number of activated ROBAS instruments in MDx n to 1 mode.
        /// The client is required to measure the number of instruments to ensure a smooth operation.
        /// An instrument not respecting this parameter is blocked for experiment creation.
        /// </summary>
        int MaximumNumberOfActivatedInstruments { get; }

        /// <summary>
        /// Gets the device type pattern.
        /// </summary>
        string DeviceTypePattern { get; }

        /// <summary>
        /// Gets the standard test sample default color.
        /// </summary>
        RgbColor TestSampleDefaultColor { get; }

        /// <summary>
        /// Gets the standard control sample default color.
        /// </summary>
        /// <value>The control sample default color.</value>
        RgbColor GetControlSampleDefaultColor(ControlType controlType);

        /// <summary>
        /// Gets the default curve style of a test sample.
        /// </summary>
        /// <value>The test sample default curve style.</value>
        CurveStyle TestSampleDefaultCurveStyle { get; }

        /// <summary>
        /// Gets the default curve style of a control sample.
        /// </summary>
        CurveStyle GetControlSampleDefaultCurveStyle(ControlType controlType);

        /// <summary>
        /// Gets the standard test sample default color.
        /// </summary>
        /// <value>The sample default color.</value>
        List<RgbColor> StandardColors { get; }

        /// <summary>
        /// Gets the maximum length of the experiment name.
        /// </summary>
        /// <value>The maximum length of the experiment name.</value>
        int MaxExperimentNameLength { get; }

        /// <summary>
        /// Gets the maximum length of the sample id.
        /// </summary>
        /// <value>The maximum sample id.</value>
        int MaxSampleIdLength { get; }

        /// <summary>
        /// Gets the maximum number of samples list that is allowed for filter.
        /// </summary>
        /// <value>The maximum size of the sample id list.</value>
        int MaxNumberOfSamplesForFilter { get; }

        /// <summary>
        /// Gets the maximum length of the cycler serial number.
        /// </summary>
        /// <value>The maximum length of the cycler serial number.</value>
        int MaxCyclerSerialNumberLength { get; }

        /// <summary>
        /// Gets the min filter date is used to set the start date if user does not select the from date.
        /// </summary>
        DateTime MinFilterDate { get; }

        /// <summary>
        /// Constant defining how many minutes shall pass between cycler verifications.
        /// </summary>
        int CyclerVerificationCheckFrequency { get; }

        /// <summary>
        /// Constant defining how many minutes shall pass between license verifications.
        /// </summary>
        int LicenseVerificationCheckFrequency { get; }

        /// <summary>
        /// Constant defining how many minutes shall pass between plugin messages verifications.
        /// </summary>
        int PluginMessagesVerificationCheckFrequency { get; }

        /// <summary>
        /// Gets the maximum results in single query for getting audit trail messages by filter.
        /// </summary>
        /// <value> Maximum allowed query size per chunk </value>
        int AuditTrailByFilterMaxQuerySize { get; }

        /// <summary>
        /// Gets the maximum results in single query for getting assays for approval and archive.
        /// </summary>
        /// <value> Maximum allowed query size per chunk </value>
        int GetAssaysForApprovalAndArchiveMaxQuerySize { get; }

        /// <summary>
        /// Gets the warning query size for assays for approval and archive.
        /// </summary>
        /// <value> Maximum allowed query size per chunk </value>
        int AssaysForApprovalAndArchiveWarningQuerySize { get; }

        /// <summary>
        /// Gets the percentage of production database size that can be used for reusable data.
        /// </summary>
        /// <value>The percentage of production database size that can be used for reusable data.</value>
        int MaximumProductionDatabaseSizeInPercent { get; }


        /// <summary>
        /// Gets the version of the LIMS export destined for the LIMS Masterdata.
        /// </summary>
        /// <value>The version of the LIMS export.</value>
        int LimsExportVersion { get; }

        /// <summary>
        /// Gets a string supported by the system for the LIMS import.
        /// </summary>
        /// <value>The LIMS import version</value>
        int LimsImportVersion { get; }

        /// <summary>
        /// The password used to encrypt support packages.
        /// </summary>
        string SupportPackagePassword { get; }

        /// <summary>
        /// Returns the Rotor type as string used by the Elvarel. All well-known
        /// Rotor type names are defined in this constant.
        /// </summary>
        /// <value>the rotor type name for the 72 well rotor.</value>
        string Rotor72WellTypeName { get; }

        /// <summary>
        /// Gets the lower limit for the device number used in QiaSymphony wormlists.
        /// Used to identify the device as cycler or as QiaSymphony.
        /// </summary>
        int LowerMDxDeviceNumber { get; }

        /// <summary>
        /// Gets the upper limit for the device number used in QiaSymphony wormlists.
        /// Used to identify the device as cycler or as QiaSymphony.
        /// </summary>
        int UpperMDxDeviceNumber { get; }
    }
}
