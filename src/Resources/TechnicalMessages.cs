namespace Elvarel.Infrastructure.Resources
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a strongly typed access to the resource file with the same name.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    [SuppressMessage("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    public class TechnicalMessages
    {
        private static System.Resources.ResourceManager _resourceManager;

        private static object _internalSyncObject;

        private static System.Globalization.CultureInfo _resourceCulture;

        /// <summary>
        /// This type is not intendet to be instantiated. Created for StyleCop clear.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public TechnicalMessages()
        {
        }

        /// <summary>
        /// Gets the synchronization object that is used for syncing access to class resources.
        /// </summary>
        public static object InternalSyncObject
        {
            get
            {
                if (_internalSyncObject == null)
                {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null);
                }

                return _internalSyncObject;
            }
        }

       /// <summary>
       /// Returns the cached ResourceManager instance used by this class.
       /// </summary>
       [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(TechnicalMessages._resourceManager, null))
                {
                    System.Threading.Monitor.Enter(InternalSyncObject);
                    try
                    {
                        if (ReferenceEquals(TechnicalMessages._resourceManager, null))
                        {
                            System.Threading.Interlocked.Exchange(ref _resourceManager, new System.Resources.ResourceManager("Elvarel.Infrastructure.Resources.TechnicalMessages", typeof(TechnicalMessages).Assembly));
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(InternalSyncObject);
                    }
                }

                return _resourceManager;
            }
        }

       /// <summary>
       /// Overrides the current thread's CurrentUICulture property for all
       /// resource lookups using this strongly typed resource class.
       /// </summary>
       [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public static System.Globalization.CultureInfo Culture
        {
            get
            {
                return _resourceCulture;
            }
            set
            {
                _resourceCulture = value;
            }
        }

        public static string Persistence_Error
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.Persistence_Error, _resourceCulture);
            }
        }

        public static string RexFile_UnsupportedDetectorWavelength
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFile_UnsupportedDetectorWavelength, _resourceCulture);
            }
        }

        public static string RexFile_UnsupportedSourceWavelength
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFile_UnsupportedSourceWavelength, _resourceCulture);
            }
        }

        public static string RexFileExport_Failed_RunResultNull
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExport_Failed_RunResultNull, _resourceCulture);
            }
        }

        public static string RexFileExportService_CalibratedTemperatures
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_CalibratedTemperatures, _resourceCulture);
            }
        }

        public static string RexFileExportService_Canceled
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_Canceled, _resourceCulture);
            }
        }

        public static string RexFileExportService_ChannelKeyNotFound
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_ChannelKeyNotFound, _resourceCulture);
            }
        }

        public static string RexFileExportService_Complete
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_Complete, _resourceCulture);
            }
        }

        public static string RexFileExportService_Error
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_Error, _resourceCulture);
            }
        }

        public static string RexFileExportService_ExperimentValidationFailed
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_ExperimentValidationFailed, _resourceCulture);
            }
        }

        public static string RexFileExportService_FileCreatedAt
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_FileCreatedAt, _resourceCulture);
            }
        }

        public static string RexFileExportService_InvalidExperiment
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_InvalidExperiment, _resourceCulture);
            }
        }

        public static string RexFileExportService_NoAcquisitionChannelReference
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_NoAcquisitionChannelReference, _resourceCulture);
            }
        }

        public static string RexFileExportService_NoExperiment
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_NoExperiment, _resourceCulture);
            }
        }

        public static string RexFileExportService_NoPath
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_NoPath, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordDistributionChannelValue
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordDistributionChannelValue, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordMachineRunCountValue
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordMachineRunCountValue, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordMachineSerialNoName
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordMachineSerialNoName, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordMachineVersionName
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordMachineVersionName, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordOpticslValue
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordOpticslValue, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordProgramVersionName
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordProgramVersionName, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordRotorCalibrationGlobalValue
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordRotorCalibrationGlobalValue, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordRotorTypeName
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordRotorTypeName, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordThermalModelName
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordThermalModelName, _resourceCulture);
            }
        }

        public static string RexFileExportService_RecordThermalModelValue
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_RecordThermalModelValue, _resourceCulture);
            }
        }

        public static string RexFileExportService_UnknownRunProfileEntry
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileExportService_UnknownRunProfileEntry, _resourceCulture);
            }
        }

        public static string RexFileImport_UnknownNode
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexFileImport_UnknownNode, _resourceCulture);
            }
        }

        public static string RexService_NoPagesFound
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexService_NoPagesFound, _resourceCulture);
            }
        }

        public static string RexService_TooManyPagesFound
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.RexService_TooManyPagesFound, _resourceCulture);
            }
        }

        public static string SignerService_ChecksumCheckSuccessful
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.SignerService_ChecksumCheckSuccessful, _resourceCulture);
            }
        }

        public static string SignerService_EmptySignature
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.SignerService_EmptySignature, _resourceCulture);
            }
        }

        public static string SignerService_UnsupportedFileType
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.SignerService_UnsupportedFileType, _resourceCulture);
            }
        }

        public static string TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft, _resourceCulture);
            }
        }

        public static string TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle, _resourceCulture);
            }
        }

        public static string TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight, _resourceCulture);
            }
        }

        public static string TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol
        {
            get
            {
                return ResourceManager.GetString(ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol, _resourceCulture);
            }
        }

        public class ResourceNames
        {

            /// <summary>
            /// Looks up a localized string similar to Cannot persist the object: {0}
            /// Error: {1}.
            /// </summary>
            public const string Persistence_Error = "Persistence_Error";

            /// <summary>
            /// Looks up a localized string similar to The detector wavelength {0} used in the experiment does not exist in the rex file, since the angle is not supported by this machine. The detector wavelength {1} will be automatically listed as available in the rex file..
            /// </summary>
            public const string RexFile_UnsupportedDetectorWavelength = "RexFile_UnsupportedDetectorWavelength";

            /// <summary>
            /// Looks up a localized string similar to The source wavelength {0} used in the experiment does not exist in the rex file, because the filter is not supported by this machine. The source wavelength {1} will be automatically listed as available in the rex file..
            /// </summary>
            public const string RexFile_UnsupportedSourceWavelength = "RexFile_UnsupportedSourceWavelength";

            /// <summary>
            /// Looks up a localized string similar to Cannot export the rex file because the run does not have an analysis result..
            /// </summary>
            public const string RexFileExport_Failed_RunResultNull = "RexFileExport_Failed_RunResultNull";

            /// <summary>
            /// Looks up a localized string similar to Calibrated Temperatures: ({0}).
            /// </summary>
            public const string RexFileExportService_CalibratedTemperatures = "RexFileExportService_CalibratedTemperatures";

            /// <summary>
            /// Looks up a localized string similar to Operation canceled..
            /// </summary>
            public const string RexFileExportService_Canceled = "RexFileExportService_Canceled";

            /// <summary>
            /// Looks up a localized string similar to A channel key is not found: ("{0}").
            /// </summary>
            public const string RexFileExportService_ChannelKeyNotFound = "RexFileExportService_ChannelKeyNotFound";

            /// <summary>
            /// Looks up a localized string similar to Export completed..
            /// </summary>
            public const string RexFileExportService_Complete = "RexFileExportService_Complete";

            /// <summary>
            /// Looks up a localized string similar to Exporting to rex file terminated with error {0}..
            /// </summary>
            public const string RexFileExportService_Error = "RexFileExportService_Error";

            /// <summary>
            /// Looks up a localized string similar to Experiment failed validation..
            /// </summary>
            public const string RexFileExportService_ExperimentValidationFailed = "RexFileExportService_ExperimentValidationFailed";

            /// <summary>
            /// Looks up a localized string similar to File created at {0:yyyy-MM-dd HH:mm}.
            /// </summary>
            public const string RexFileExportService_FileCreatedAt = "RexFileExportService_FileCreatedAt";

            /// <summary>
            /// Looks up a localized string similar to Experiment is null or has null CycleProfile..
            /// </summary>
            public const string RexFileExportService_InvalidExperiment = "RexFileExportService_InvalidExperiment";

            /// <summary>
            /// Looks up a localized string similar to Experiment has not component with AcquisitionReferenceChannel property..
            /// </summary>
            public const string RexFileExportService_NoAcquisitionChannelReference = "RexFileExportService_NoAcquisitionChannelReference";

            /// <summary>
            /// Looks up a localized string similar to Run has not experiment..
            /// </summary>
            public const string RexFileExportService_NoExperiment = "RexFileExportService_NoExperiment";

            /// <summary>
            /// Looks up a localized string similar to Run path does not exist.
            /// </summary>
            public const string RexFileExportService_NoPath = "RexFileExportService_NoPath";

            /// <summary>
            /// Looks up a localized string similar to Distribution Channel: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordDistributionChannelValue = "RexFileExportService_RecordDistributionChannelValue";

            /// <summary>
            /// Looks up a localized string similar to Machine Run Count: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordMachineRunCountValue = "RexFileExportService_RecordMachineRunCountValue";

            /// <summary>
            /// Looks up a localized string similar to Machine Serial No: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordMachineSerialNoName = "RexFileExportService_RecordMachineSerialNoName";

            /// <summary>
            /// Looks up a localized string similar to Machine Version: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordMachineVersionName = "RexFileExportService_RecordMachineVersionName";

            /// <summary>
            /// Looks up a localized string similar to Optics: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordOpticslValue = "RexFileExportService_RecordOpticslValue";

            /// <summary>
            /// Looks up a localized string similar to Program Version: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordProgramVersionName = "RexFileExportService_RecordProgramVersionName";

            /// <summary>
            /// Looks up a localized string similar to Rotor Calibration Data Global Version: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordRotorCalibrationGlobalValue = "RexFileExportService_RecordRotorCalibrationGlobalValue";

            /// <summary>
            /// Looks up a localized string similar to Rotor Type: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordRotorTypeName = "RexFileExportService_RecordRotorTypeName";

            /// <summary>
            /// Looks up a localized string similar to Thermal Model: ({0}).
            /// </summary>
            public const string RexFileExportService_RecordThermalModelName = "RexFileExportService_RecordThermalModelName";

            /// <summary>
            /// Looks up a localized string similar to ({0}).
            /// </summary>
            public const string RexFileExportService_RecordThermalModelValue = "RexFileExportService_RecordThermalModelValue";

            /// <summary>
            /// Looks up a localized string similar to Unknwon run profile entry: {0}.
            /// </summary>
            public const string RexFileExportService_UnknownRunProfileEntry = "RexFileExportService_UnknownRunProfileEntry";

            /// <summary>
            /// Looks up a localized string similar to Unknown node: {0}.
            /// </summary>
            public const string RexFileImport_UnknownNode = "RexFileImport_UnknownNode";

            /// <summary>
            /// Looks up a localized string similar to The rex file contains no pages..
            /// </summary>
            public const string RexService_NoPagesFound = "RexService_NoPagesFound";

            /// <summary>
            /// Looks up a localized string similar to More than one pages found in the rex file. Cannot create PackageObject objects..
            /// </summary>
            public const string RexService_TooManyPagesFound = "RexService_TooManyPagesFound";

            /// <summary>
            /// Looks up a localized string similar to Checksum check was successful!.
            /// </summary>
            public const string SignerService_ChecksumCheckSuccessful = "SignerService_ChecksumCheckSuccessful";

            /// <summary>
            /// Looks up a localized string similar to Checksum check failed! Empty signature!.
            /// </summary>
            public const string SignerService_EmptySignature = "SignerService_EmptySignature";

            /// <summary>
            /// Looks up a localized string similar to Checksum check failed! Unsupported file type!.
            /// </summary>
            public const string SignerService_UnsupportedFileType = "SignerService_UnsupportedFileType";

            /// <summary>
            /// Looks up a localized string similar to , {0}.
            /// </summary>
            public const string TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft = "TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft";

            /// <summary>
            /// Looks up a localized string similar to , {0}, {1}.
            /// </summary>
            public const string TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle = "TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle";

            /// <summary>
            /// Looks up a localized string similar to , {0},.
            /// </summary>
            public const string TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight = "TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight";

            /// <summary>
            /// Looks up a localized string similar to {0}.
            /// </summary>
            public const string TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol = "TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol";
        }

        /// <summary>
        /// Message keys for type non-strongly format parameters.
        /// </summary>
        public class MessageKeys
        {
            #region Private members

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _persistenceError;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileUnsupportedDetectorWavelength;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileUnsupportedSourceWavelength;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportFailedRunResultNull;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceCalibratedTemperatures;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceCanceled;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceChannelKeyNotFound;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceComplete;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceError;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceExperimentValidationFailed;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceFileCreatedAt;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceInvalidExperiment;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceNoAcquisitionChannelReference;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceNoExperiment;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceNoPath;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordDistributionChannelValue;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordMachineRunCountValue;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordMachineSerialNoName;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordMachineVersionName;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordOpticslValue;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordProgramVersionName;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordRotorCalibrationGlobalValue;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordRotorTypeName;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordThermalModelName;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceRecordThermalModelValue;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceUnknownRunProfileEntry;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileImportUnknownNode;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexServiceNoPagesFound;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexServiceTooManyPagesFound;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _signerServiceChecksumCheckSuccessful;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _signerServiceEmptySignature;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _signerServiceUnsupportedFileType;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _formatStringsAllowCommaLeft;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _formatStringsAllowCommaMiddle;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _formatStringsAllowCommaRight;

            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _formatStringsSingleSymbol;
            #endregion

            static MessageKeys()
            {
                _persistenceError = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.Persistence_Error, 200035);
                _rexFileUnsupportedDetectorWavelength = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFile_UnsupportedDetectorWavelength, 200013);
                _rexFileUnsupportedSourceWavelength = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFile_UnsupportedSourceWavelength, 200015);
                _rexFileExportFailedRunResultNull = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExport_Failed_RunResultNull, 200022);
                _rexFileExportServiceCalibratedTemperatures = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_CalibratedTemperatures, 200023);
                _rexFileExportServiceCanceled = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_Canceled, 200000);
                _rexFileExportServiceChannelKeyNotFound = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_ChannelKeyNotFound, 200001);
                _rexFileExportServiceComplete = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_Complete, 200002);
                _rexFileExportServiceError = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_Error, 200003);
                _rexFileExportServiceExperimentValidationFailed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_ExperimentValidationFailed, 200004);
                _rexFileExportServiceFileCreatedAt = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_FileCreatedAt, 200005);
                _rexFileExportServiceInvalidExperiment = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_InvalidExperiment, 200006);
                _rexFileExportServiceNoAcquisitionChannelReference = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_NoAcquisitionChannelReference, 200007);
                _rexFileExportServiceNoExperiment = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_NoExperiment, 200008);
                _rexFileExportServiceNoPath = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_NoPath, 200009);
                _rexFileExportServiceRecordDistributionChannelValue = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordDistributionChannelValue, 200024);
                _rexFileExportServiceRecordMachineRunCountValue = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordMachineRunCountValue, 200025);
                _rexFileExportServiceRecordMachineSerialNoName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordMachineSerialNoName, 200026);
                _rexFileExportServiceRecordMachineVersionName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordMachineVersionName, 200027);
                _rexFileExportServiceRecordOpticslValue = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordOpticslValue, 200028);
                _rexFileExportServiceRecordProgramVersionName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordProgramVersionName, 200029);
                _rexFileExportServiceRecordRotorCalibrationGlobalValue = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordRotorCalibrationGlobalValue, 200030);
                _rexFileExportServiceRecordRotorTypeName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordRotorTypeName, 200031);
                _rexFileExportServiceRecordThermalModelName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordThermalModelName, 200032);
                _rexFileExportServiceRecordThermalModelValue = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_RecordThermalModelValue, 200033);
                _rexFileExportServiceUnknownRunProfileEntry = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileExportService_UnknownRunProfileEntry, 200010);
                _rexFileImportUnknownNode = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexFileImport_UnknownNode, 200011);
                _rexServiceNoPagesFound = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexService_NoPagesFound, 200016);
                _rexServiceTooManyPagesFound = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.RexService_TooManyPagesFound, 200017);
                _signerServiceChecksumCheckSuccessful = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.SignerService_ChecksumCheckSuccessful, 200034);
                _signerServiceEmptySignature = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.SignerService_EmptySignature, 200018);
                _signerServiceUnsupportedFileType = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.SignerService_UnsupportedFileType, 200019);
                _formatStringsAllowCommaLeft = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft, 200020);
                _formatStringsAllowCommaMiddle = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle, 200021);
                _formatStringsAllowCommaRight = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight, 200036);
                _formatStringsSingleSymbol = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(TechnicalMessages.ResourceManager, ResourceNames.TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol, 200037);
            }

            #region Public accessors

            /// <summary>
            /// Message key for: Cannot persist the object: {0}
            /// Error: {1}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Persistence_Error
            {
                get
                {
                    return _persistenceError;
                }
            }

            /// <summary>
            /// Message key for: The detector wavelength {0} used in the experiment does not exist in the rex file, since the angle is not supported by this machine. The detector wavelength {1} will be automatically listed as available in the rex file..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFile_UnsupportedDetectorWavelength
            {
                get
                {
                    return _rexFileUnsupportedDetectorWavelength;
                }
            }

            /// <summary>
            /// Message key for: The source wavelength {0} used in the experiment does not exist in the rex file, because the filter is not supported by this machine. The source wavelength {1} will be automatically listed as available in the rex file..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFile_UnsupportedSourceWavelength
            {
                get
                {
                    return _rexFileUnsupportedSourceWavelength;
                }
            }

            /// <summary>
            /// Message key for: Cannot export the rex file because the run does not have an analysis result..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExport_Failed_RunResultNull
            {
                get
                {
                    return _rexFileExportFailedRunResultNull;
                }
            }

            /// <summary>
            /// Message key for: Calibrated Temperatures: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_CalibratedTemperatures
            {
                get
                {
                    return _rexFileExportServiceCalibratedTemperatures;
                }
            }

            /// <summary>
            /// Message key for: Operation canceled..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_Canceled
            {
                get
                {
                    return _rexFileExportServiceCanceled;
                }
            }

            /// <summary>
            /// Message key for: A channel key is not found: ("{0}").
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_ChannelKeyNotFound
            {
                get
                {
                    return _rexFileExportServiceChannelKeyNotFound;
                }
            }

            /// <summary>
            /// Message key for: Export completed..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_Complete
            {
                get
                {
                    return _rexFileExportServiceComplete;
                }
            }

            /// <summary>
            /// Message key for: Exporting to rex file terminated with error {0}..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_Error
            {
                get
                {
                    return _rexFileExportServiceError;
                }
            }

            /// <summary>
            /// Message key for: Experiment failed validation..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_ExperimentValidationFailed
            {
                get
                {
                    return _rexFileExportServiceExperimentValidationFailed;
                }
            }

            /// <summary>
            /// Message key for: File created at {0:yyyy-MM-dd HH:mm}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_FileCreatedAt
            {
                get
                {
                    return _rexFileExportServiceFileCreatedAt;
                }
            }

            /// <summary>
            /// Message key for: Experiment is null or has null CycleProfile..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_InvalidExperiment
            {
                get
                {
                    return _rexFileExportServiceInvalidExperiment;
                }
            }

            /// <summary>
            /// Message key for: Experiment has not component with AcquisitionReferenceChannel property..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_NoAcquisitionChannelReference
            {
                get
                {
                    return _rexFileExportServiceNoAcquisitionChannelReference;
                }
            }

            /// <summary>
            /// Message key for: Run has not experiment..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_NoExperiment
            {
                get
                {
                    return _rexFileExportServiceNoExperiment;
                }
            }

            /// <summary>
            /// Message key for: Run path does not exist.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_NoPath
            {
                get
                {
                    return _rexFileExportServiceNoPath;
                }
            }

            /// <summary>
            /// Message key for: Distribution Channel: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordDistributionChannelValue
            {
                get
                {
                    return _rexFileExportServiceRecordDistributionChannelValue;
                }
            }

            /// <summary>
            /// Message key for: Machine Run Count: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordMachineRunCountValue
            {
                get
                {
                    return _rexFileExportServiceRecordMachineRunCountValue;
                }
            }

            /// <summary>
            /// Message key for: Machine Serial No: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordMachineSerialNoName
            {
                get
                {
                    return _rexFileExportServiceRecordMachineSerialNoName;
                }
            }

            /// <summary>
            /// Message key for: Machine Version: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordMachineVersionName
            {
                get
                {
                    return _rexFileExportServiceRecordMachineVersionName;
                }
            }

            /// <summary>
            /// Message key for: Optics: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordOpticslValue
            {
                get
                {
                    return _rexFileExportServiceRecordOpticslValue;
                }
            }

            /// <summary>
            /// Message key for: Program Version: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordProgramVersionName
            {
                get
                {
                    return _rexFileExportServiceRecordProgramVersionName;
                }
            }

            /// <summary>
            /// Message key for: Rotor Calibration Data Global Version: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordRotorCalibrationGlobalValue
            {
                get
                {
                    return _rexFileExportServiceRecordRotorCalibrationGlobalValue;
                }
            }

            /// <summary>
            /// Message key for: Rotor Type: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordRotorTypeName
            {
                get
                {
                    return _rexFileExportServiceRecordRotorTypeName;
                }
            }

            /// <summary>
            /// Message key for: Thermal Model: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordThermalModelName
            {
                get
                {
                    return _rexFileExportServiceRecordThermalModelName;
                }
            }

            /// <summary>
            /// Message key for: ({0}).
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_RecordThermalModelValue
            {
                get
                {
                    return _rexFileExportServiceRecordThermalModelValue;
                }
            }

            /// <summary>
            /// Message key for: Unknwon run profile entry: {0}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_UnknownRunProfileEntry
            {
                get
                {
                    return _rexFileExportServiceUnknownRunProfileEntry;
                }
            }

            /// <summary>
            /// Message key for: Unknown node: {0}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileImport_UnknownNode
            {
                get
                {
                    return _rexFileImportUnknownNode;
                }
            }

            /// <summary>
            /// Message key for: The rex file contains no pages..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexService_NoPagesFound
            {
                get
                {
                    return _rexServiceNoPagesFound;
                }
            }

            /// <summary>
            /// Message key for: More than one pages found in the rex file. Cannot create PackageObject objects..
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexService_TooManyPagesFound
            {
                get
                {
                    return _rexServiceTooManyPagesFound;
                }
            }

            /// <summary>
            /// Message key for: Checksum check was successful!.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey SignerService_ChecksumCheckSuccessful
            {
                get
                {
                    return _signerServiceChecksumCheckSuccessful;
                }
            }

            /// <summary>
            /// Message key for: Checksum check failed! Empty signature!.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey SignerService_EmptySignature
            {
                get
                {
                    return _signerServiceEmptySignature;
                }
            }

            /// <summary>
            /// Message key for: Checksum check failed! Unsupported file type!.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey SignerService_UnsupportedFileType
            {
                get
                {
                    return _signerServiceUnsupportedFileType;
                }
            }

            /// <summary>
            /// Message key for: , {0}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaLeft
            {
                get
                {
                    return _formatStringsAllowCommaLeft;
                }
            }

            /// <summary>
            /// Message key for: , {0}, {1}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaMiddle
            {
                get
                {
                    return _formatStringsAllowCommaMiddle;
                }
            }

            /// <summary>
            /// Message key for: , {0},.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey TargetResultsDefinition_ParameterValue_FormatStrings_AllowCommaRight
            {
                get
                {
                    return _formatStringsAllowCommaRight;
                }
            }

            /// <summary>
            /// Message key for: {0}.
            /// </summary>
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey TargetResultsDefinition_ParameterValue_FormatStrings_SingleSymbol
            {
                get
                {
                    return _formatStringsSingleSymbol;
                }
            }
            #endregion
        }
    }
}
