/*
 * Supplies fixed settings for the application as read-only properties and two lookup methods,
 * through ISystemConstantsService and a few static members. No state changes after type
 * initialization. Every value comes from private constants, static readonly colors or literals, so
 * repeated reads give equal results and call order does not matter. The two per-type methods map
 * each ControlType to a default plot color and a default curve style. StandardColors builds a
 * palette that reuses several of the named base colors.
 */
using System;
using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Microsoft.Practices.Composite.Events;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.Infrastructure.Services
{
    public class SystemConstantsService : ServiceBase, ISystemConstantsService
    {
        /// <summary>
        /// Secret and identifying strings live only in these private constants, and each public
        /// property just returns one of them.
        /// </summary>
        private const string PublicTokenValue = "f9fb67a00318bc3a";
        private const string DeviceTypePatternValue = "Rotor-Gene%";
        private const string SupportPackagePasswordValue = "<support-package-password>";
        private const string PdfOwnerPasswordValue = "<pdf-owner-password>";
        private const string Rotor72WellTypeNameValue = "72-Well Rotor";

        /// <summary>
        /// These base colors are shared by the role fields below and by the StandardColors palette.
        /// </summary>
        private static readonly RgbColor LightBlueRgbColor = new RgbColor(206, 224, 243);
        private static readonly RgbColor MediumBlueRgbColor = new RgbColor(135, 166, 213);
        private static readonly RgbColor BlueRgbColor = new RgbColor(21, 98, 173);
        private static readonly RgbColor RedRgbColor = new RgbColor(224, 0, 60);
        private static readonly RgbColor GreenRgbColor = new RgbColor(0, 255, 0);
        private static readonly RgbColor BlackRgbColor = new RgbColor(0, 0, 0);

        /// <summary>
        /// Role fields alias the base colors, so editing one base color changes every role that
        /// uses it. For example, changing RedRgbColor recolors positive, reference, negative,
        /// no-template and fails-QC samples together.
        /// </summary>
        private static readonly RgbColor TestSampleRgbColor = BlueRgbColor;
        private static readonly RgbColor PositiveControlRgbColor = RedRgbColor;
        private static readonly RgbColor ReferenceControlRgbColor = RedRgbColor;
        private static readonly RgbColor FailsQcRgbColor = RedRgbColor;
        private static readonly RgbColor NegativeControlRgbColor = RedRgbColor;
        private static readonly RgbColor NoTemplateControlRgbColor = RedRgbColor;
        private static readonly RgbColor ExtractionControlRgbColor = BlackRgbColor;
        private static readonly RgbColor GenericControlRgbColor = BlackRgbColor;
        private static readonly RgbColor ExternalControlRgbColor = BlackRgbColor;
        private static readonly RgbColor StandardRgbColor = GreenRgbColor;

        private static readonly DateTime FromDate = new DateTime(2000, 1, 1);

        #region ISystemConstantsService Members

        /// <summary>
        /// Only forwards the event aggregator and logger to ServiceBase; this class keeps no
        /// per-instance state.
        /// </summary>
        public SystemConstantsService(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger)
            : base(eventAggregator, logger)
        {
        }

        /// <summary>
        /// It is the public token that MDx signs its DLLs with.
        /// </summary>
        public static string PublicToken => PublicTokenValue; 

        /// <inheritdoc />
        public int MaximumNumberOfActivatedInstruments => 4;
        
        /// <inheritdoc/>
        public string DeviceTypePattern => DeviceTypePatternValue;

        /// <inheritdoc />
        public RgbColor TestSampleDefaultColor => TestSampleRgbColor;

        /// <inheritdoc />
        public RgbColor GetControlSampleDefaultColor(ControlType controlType)
        {
            // Every named ControlType has its own case, and NotAssigned returns black directly
            // rather than through a role field. Any other value, such as an integer cast to
            // ControlType, reaches the default and throws.
            switch (controlType)
            {
                case ControlType.PositiveControl:
                    return PositiveControlRgbColor;
                case ControlType.ReferenceControl:
                    return ReferenceControlRgbColor;
                case ControlType.NegativeControl:
                    return NegativeControlRgbColor;
                case ControlType.NoTemplateControl:
                    return NoTemplateControlRgbColor;
                case ControlType.ExtractionControl:
                    return ExtractionControlRgbColor;
                case ControlType.GenericControl:
                    return GenericControlRgbColor;
                case ControlType.Standard:
                    return StandardRgbColor;
                // Returns the same color as TestSampleDefaultColor, so both ways of asking for the
                // test-sample color agree.
                case ControlType.TestSample:
                    return TestSampleRgbColor;
                case ControlType.NotAssigned:
                    return BlackRgbColor;
                case ControlType.FailsQc:
                    return FailsQcRgbColor;
                case ControlType.ExternalControl:
                    return ExternalControlRgbColor;
                default:
                    throw new ArgumentOutOfRangeException(nameof(controlType));
            }
        }

        /// <inheritdoc />
        public CurveStyle TestSampleDefaultCurveStyle => CurveStyle.LinearDerivative;

        /// <inheritdoc />
        public CurveStyle GetControlSampleDefaultCurveStyle(ControlType controlType)
        {
            // Several types share a style: Positive control and Standard both draw
            // DoubleDerivative, while Negative and No-template controls both draw Romboid.
            switch (controlType)
            {
                case ControlType.PositiveControl:
                    return CurveStyle.DoubleDerivative;
                case ControlType.ReferenceControl:
                    return CurveStyle.Linear;
                case ControlType.NegativeControl:
                    return CurveStyle.Romboid;
                case ControlType.NoTemplateControl:
                    return CurveStyle.Romboid;
                case ControlType.ExtractionControl:
                    return CurveStyle.TrianglePoint;
                case ControlType.GenericControl:
                    return CurveStyle.Dotted;
                case ControlType.Standard:
                    return CurveStyle.DoubleDerivative;
                // Delegates to the property instead of repeating the literal, so the method and
                // the property cannot drift apart.
                case ControlType.TestSample:
                    return TestSampleDefaultCurveStyle;
                case ControlType.NotAssigned:
                    return CurveStyle.Solid;
                case ControlType.FailsQc:
                    return CurveStyle.Linear;
                case ControlType.ExternalControl:
                    return CurveStyle.Dotted;
                default:
                    throw new ArgumentOutOfRangeException(nameof(controlType));
            }
        }

        /// <inheritdoc />
        public List<RgbColor> StandardColors
        {
            // Builds a new list of 20 entries on every read, laid out in rows of four, four, six
            // and six. A caller that adds or removes entries does not affect later reads. The
            // entry (0, 255, 0) has the same values as GreenRgbColor but is a separate new
            // instance.
            get
            {
                // Dark red, Red, Orange, Yellow
                var excelStandardColors = new List<RgbColor>()
                {
                    new RgbColor(192, 0, 0),
                    new RgbColor(255, 0, 0),
                    new RgbColor(255, 192, 0),
                    new RgbColor(255, 255, 0),

                    new RgbColor(146, 208, 80),
                    new RgbColor(0, 176, 80),
                    new RgbColor(0, 176, 240),
                    new RgbColor(0, 112, 192),

                    new RgbColor(0, 32, 96),
                    new RgbColor(112, 48, 160),
                    BlackRgbColor,
                    BlueRgbColor,
                    MediumBlueRgbColor,
                    LightBlueRgbColor,

                    RedRgbColor,
                    new RgbColor(119, 119, 11),
                    new RgbColor(0, 255, 0),
                    new RgbColor(204, 0, 153),
                    new RgbColor(255, 51, 153),
                    new RgbColor(153, 102, 0),
                };
                return excelStandardColors;
            }
        }
        #endregion

        #region Instrument Management
        #region MDx
        /// <summary>
        /// Length and count limits are plain literals with no validation here; callers apply them.
        /// </summary>
        public int MaxExperimentNameLength => 80;
        public int MaxSampleIdLength => 40;
        public int MaxNumberOfSamplesForFilter => 64;
        public int MaxCyclerSerialNumberLength => 10;
        #endregion
        #endregion
        /// <summary>
        /// Backed by a static readonly field, so every read returns the same value.
        /// </summary>
        public DateTime MinFilterDate => FromDate;

        #region Heartbeat references
        /// <summary>
        /// These heartbeat values are raw integers. The cycler check value is smaller than the
        /// license and plugin-message values, which are equal to each other.
        /// </summary>
        public int CyclerVerificationCheckFrequency => 300000;
        public int LicenseVerificationCheckFrequency => 86400000;
        public int PluginMessagesVerificationCheckFrequency => 86400000;
        #endregion

        /// <summary>
        /// Forwards to ServiceUserAuthenticationService, so the service user name is defined in
        /// only one place.
        /// </summary>
        public static string ServiceUserName => ServiceUserAuthenticationService.ServiceUserName;
        #region Audit trail
        /// <summary>
        /// Caps the size of an audit-trail query by filter.
        /// </summary>
        public int AuditTrailByFilterMaxQuerySize => 1200;
        #endregion
        #region Assays for approval and archive
        /// <summary>
        /// The cap for approval and archive queries is 500. The warning size below it is 100.
        /// </summary>
        public int GetAssaysForApprovalAndArchiveMaxQuerySize => 500;
        #endregion
        #region Assays for approval and archive warning
        public int AssaysForApprovalAndArchiveWarningQuerySize => 100;
        #endregion
        #region Production database size
        /// <summary>
        /// Expressed as a whole percentage, 20.
        /// </summary>
        public int MaximumProductionDatabaseSizeInPercent => 20;
        #endregion
        #region LimsExportVersion
        /// <inheritdoc /> 
        public int LimsExportVersion => 1;
        #endregion

        #region LimsImportVersion
        /// <inheritdoc /> 
        public int LimsImportVersion => 1;
        #endregion

        #region Support package
        /// <summary>
        /// Returns the private constant, so the value is held in one place and is never rebuilt.
        /// </summary>
        public string SupportPackagePassword => SupportPackagePasswordValue;
        #endregion

        /// <summary>
        /// Exposes the 72-well rotor type name from its constant.
        /// </summary>
        public string Rotor72WellTypeName => Rotor72WellTypeNameValue;

        #region Device management
        /// <summary>
        /// Lower and upper bounds of the device number range, 300 and 499.
        /// </summary>
        public int LowerMDxDeviceNumber => 300;
        public int UpperMDxDeviceNumber => 499;
        #endregion

        #region Report encryption constants
        /// <summary>
        /// Static members outside the interface. The user password property yields null, while the
        /// owner password comes from its private constant.
        /// </summary>
        public static string PdfUserPassword => null;
        public static string PdfOwnerPassword => PdfOwnerPasswordValue;
        #endregion
    }
}
