namespace Elvarel.Infrastructure.Resources {
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Naming", "CA1724:TypeNamesShouldNotMatchNamespaces")]
    [global::System.Diagnostics.DebuggerNonUserCode()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.6.0.0")]
    public class Messages {
        private static global::System.Resources.ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        public Messages() {
        }
        
        public static object InternalSyncObject {
            get { 
                if ((_internalSyncObject == null)) {
                    System.Threading.Interlocked.CompareExchange(ref _internalSyncObject, new object(), null); 
                } 
                return _internalSyncObject; 
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(_resourceManager, null)) {
                    lock (InternalSyncObject) {
                        if (object.ReferenceEquals(_resourceManager, null)) {
                            System.Threading.Interlocked.Exchange(ref _resourceManager, new System.Resources.ResourceManager("Elvarel.Infrastructure.Resources.Messages", typeof(Messages).Assembly));
                        }
                    }
                }
                return _resourceManager;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return _resourceCulture;
            }
            set {
                _resourceCulture = value;
            }
        }
        
        public static string Assay_OutdatedPlugin_Tooltip_msg {
            get {
                return ResourceManager.GetString("Assay_OutdatedPlugin_Tooltip_msg", _resourceCulture);
            }
        }
        
        public static string DefaultNameGenerator_AssayShortName {
            get {
                return ResourceManager.GetString("DefaultNameGenerator_AssayShortName", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Aborted_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Aborted_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_AbortedAndOffline_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_AbortedAndOffline_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Activated_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Activated_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Connected_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Connected_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Error_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Error_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_ErrorAndOffline_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_ErrorAndOffline_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_ExecutingProcess_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_ExecutingProcess_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_InvalidCalibration_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_InvalidCalibration_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Loaded_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Loaded_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_None_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_None_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Offline_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Offline_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Online_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Online_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_RunComplete_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_RunComplete_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_RunCompleteAndOffline_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_RunCompleteAndOffline_ctl", _resourceCulture);
            }
        }
        
        public static string Enum_InstrumentState_Running_ctl {
            get {
                return ResourceManager.GetString("Enum_InstrumentState_Running_ctl", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_Canceled {
            get {
                return ResourceManager.GetString("RexFileExportService_Canceled", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_ChannelKeyNotFound {
            get {
                return ResourceManager.GetString("RexFileExportService_ChannelKeyNotFound", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_Complete {
            get {
                return ResourceManager.GetString("RexFileExportService_Complete", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_ExperimentValidationFailed {
            get {
                return ResourceManager.GetString("RexFileExportService_ExperimentValidationFailed", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_FileCreatedAt {
            get {
                return ResourceManager.GetString("RexFileExportService_FileCreatedAt", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_InvalidExperiment {
            get {
                return ResourceManager.GetString("RexFileExportService_InvalidExperiment", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_NoAcquisitionChannelReference {
            get {
                return ResourceManager.GetString("RexFileExportService_NoAcquisitionChannelReference", _resourceCulture);
            }
        }
        
        public static string RexFileExportService_UnknownRunProfileEntry {
            get {
                return ResourceManager.GetString("RexFileExportService_UnknownRunProfileEntry", _resourceCulture);
            }
        }
        
        public static string RGAMExperiment_Export_Successful_Msg {
            get {
                return ResourceManager.GetString("RGAMExperiment_Export_Successful_Msg", _resourceCulture);
            }
        }
        
        public static string SignatureValidationWarning_msg {
            get {
                return ResourceManager.GetString("SignatureValidationWarning_msg", _resourceCulture);
            }
        }

        public class ResourceNames {
            public const string Assay_OutdatedPlugin_Tooltip_msg = "Assay_OutdatedPlugin_Tooltip_msg";
            
            public const string DefaultNameGenerator_AssayShortName = "DefaultNameGenerator_AssayShortName";
            
            public const string Enum_InstrumentState_Aborted_ctl = "Enum_InstrumentState_Aborted_ctl";
            
            public const string Enum_InstrumentState_AbortedAndOffline_ctl = "Enum_InstrumentState_AbortedAndOffline_ctl";
            
            public const string Enum_InstrumentState_Activated_ctl = "Enum_InstrumentState_Activated_ctl";
            
            public const string Enum_InstrumentState_Connected_ctl = "Enum_InstrumentState_Connected_ctl";
            
            public const string Enum_InstrumentState_Error_ctl = "Enum_InstrumentState_Error_ctl";
            
            public const string Enum_InstrumentState_ErrorAndOffline_ctl = "Enum_InstrumentState_ErrorAndOffline_ctl";
            
            public const string Enum_InstrumentState_ExecutingProcess_ctl = "Enum_InstrumentState_ExecutingProcess_ctl";
            
            public const string Enum_InstrumentState_InvalidCalibration_ctl = "Enum_InstrumentState_InvalidCalibration_ctl";
            
            public const string Enum_InstrumentState_Loaded_ctl = "Enum_InstrumentState_Loaded_ctl";
            
            public const string Enum_InstrumentState_None_ctl = "Enum_InstrumentState_None_ctl";
            
            public const string Enum_InstrumentState_Offline_ctl = "Enum_InstrumentState_Offline_ctl";
            
            public const string Enum_InstrumentState_Online_ctl = "Enum_InstrumentState_Online_ctl";
            
            public const string Enum_InstrumentState_RunComplete_ctl = "Enum_InstrumentState_RunComplete_ctl";
            
            public const string Enum_InstrumentState_RunCompleteAndOffline_ctl = "Enum_InstrumentState_RunCompleteAndOffline_ctl";
            
            public const string Enum_InstrumentState_Running_ctl = "Enum_InstrumentState_Running_ctl";
            
            public const string RexFileExportService_Canceled = "RexFileExportService_Canceled";
            
            public const string RexFileExportService_ChannelKeyNotFound = "RexFileExportService_ChannelKeyNotFound";
            
            public const string RexFileExportService_Complete = "RexFileExportService_Complete";
            
            public const string RexFileExportService_ExperimentValidationFailed = "RexFileExportService_ExperimentValidationFailed";
            
            public const string RexFileExportService_FileCreatedAt = "RexFileExportService_FileCreatedAt";
            
            public const string RexFileExportService_InvalidExperiment = "RexFileExportService_InvalidExperiment";
            
            public const string RexFileExportService_NoAcquisitionChannelReference = "RexFileExportService_NoAcquisitionChannelReference";
            
            public const string RexFileExportService_UnknownRunProfileEntry = "RexFileExportService_UnknownRunProfileEntry";
            
            public const string RGAMExperiment_Export_Successful_Msg = "RGAMExperiment_Export_Successful_Msg";
            
            public const string SignatureValidationWarning_msg = "SignatureValidationWarning_msg";
        }
        
        public class MessageKeys {
            static MessageKeys() {
                _assayOutdatedPluginTooltipMsg = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Assay_OutdatedPlugin_Tooltip_msg, 830026);
                
                _defaultNameGeneratorAssayShortName = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.DefaultNameGenerator_AssayShortName, 830000);
                
                _enumInstrumentStateAbortedCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Aborted_ctl, 830002);
                
                _enumInstrumentStateAbortedAndOfflineCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_AbortedAndOffline_ctl, 830001);
                
                _enumInstrumentStateActivatedCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Activated_ctl, 830003);
                
                _enumInstrumentStateConnectedCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Connected_ctl, 830004);
                
                _enumInstrumentStateErrorCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Error_ctl, 830006);
                
                _enumInstrumentStateErrorAndOfflineCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_ErrorAndOffline_ctl, 830005);
                
                _enumInstrumentStateExecutingProcessCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_ExecutingProcess_ctl, 830007);
                
                _enumInstrumentStateInvalidCalibrationCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_InvalidCalibration_ctl, 830008);
                
                _enumInstrumentStateLoadedCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Loaded_ctl, 830009);
                
                _enumInstrumentStateNoneCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_None_ctl, 830010);
                
                _enumInstrumentStateOfflineCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Offline_ctl, 830011);
                
                _enumInstrumentStateOnlineCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Online_ctl, 830012);
                
                _enumInstrumentStateRunCompleteCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_RunComplete_ctl, 830014);
                
                _enumInstrumentStateRunCompleteAndOfflineCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_RunCompleteAndOffline_ctl, 830013);
                
                _enumInstrumentStateRunningCtl = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.Enum_InstrumentState_Running_ctl, 830015);
                
                _rexFileExportServiceCanceled = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_Canceled, 830016);
                
                _rexFileExportServiceChannelKeyNotFound = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_ChannelKeyNotFound, 830017);
                
                _rexFileExportServiceComplete = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_Complete, 830018);
                
                _rexFileExportServiceExperimentValidationFailed = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_ExperimentValidationFailed, 830019);
                
                _rexFileExportServiceFileCreatedAt = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_FileCreatedAt, 830020);
                
                _rexFileExportServiceInvalidExperiment = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_InvalidExperiment, 830021);
                
                _rexFileExportServiceNoAcquisitionChannelReference = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_NoAcquisitionChannelReference, 830022);
                
                _rexFileExportServiceUnknownRunProfileEntry = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RexFileExportService_UnknownRunProfileEntry, 830023);
                
                _rgamExperimentExportSuccessfulMsg = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.RGAMExperiment_Export_Successful_Msg, 830024);
                
                _signatureValidationWarningMsg = new Ralsatra.ApplicationFramework.Internationalization.MessageKey(global::Elvarel.Infrastructure.Resources.Messages.ResourceManager, ResourceNames.SignatureValidationWarning_msg, 830025);
            }
            
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _assayOutdatedPluginTooltipMsg;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _defaultNameGeneratorAssayShortName;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateAbortedCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateAbortedAndOfflineCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateActivatedCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateConnectedCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateErrorCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateErrorAndOfflineCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateExecutingProcessCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateInvalidCalibrationCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateLoadedCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateNoneCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateOfflineCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateOnlineCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateRunCompleteCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateRunCompleteAndOfflineCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _enumInstrumentStateRunningCtl;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceCanceled;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceChannelKeyNotFound;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceComplete;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceExperimentValidationFailed;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceFileCreatedAt;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceInvalidExperiment;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceNoAcquisitionChannelReference;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rexFileExportServiceUnknownRunProfileEntry;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _rgamExperimentExportSuccessfulMsg;
            private static Ralsatra.ApplicationFramework.Internationalization.MessageKey _signatureValidationWarningMsg;
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Assay_OutdatedPlugin_Tooltip_msg {
                get {
                    return _assayOutdatedPluginTooltipMsg;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey DefaultNameGenerator_AssayShortName {
                get {
                    return _defaultNameGeneratorAssayShortName;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Aborted_ctl {
                get {
                    return _enumInstrumentStateAbortedCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_AbortedAndOffline_ctl {
                get {
                    return _enumInstrumentStateAbortedAndOfflineCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Activated_ctl {
                get {
                    return _enumInstrumentStateActivatedCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Connected_ctl {
                get {
                    return _enumInstrumentStateConnectedCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Error_ctl {
                get {
                    return _enumInstrumentStateErrorCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_ErrorAndOffline_ctl {
                get {
                    return _enumInstrumentStateErrorAndOfflineCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_ExecutingProcess_ctl {
                get {
                    return _enumInstrumentStateExecutingProcessCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_InvalidCalibration_ctl {
                get {
                    return _enumInstrumentStateInvalidCalibrationCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Loaded_ctl {
                get {
                    return _enumInstrumentStateLoadedCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_None_ctl {
                get {
                    return _enumInstrumentStateNoneCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Offline_ctl {
                get {
                    return _enumInstrumentStateOfflineCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Online_ctl {
                get {
                    return _enumInstrumentStateOnlineCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_RunComplete_ctl {
                get {
                    return _enumInstrumentStateRunCompleteCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_RunCompleteAndOffline_ctl {
                get {
                    return _enumInstrumentStateRunCompleteAndOfflineCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey Enum_InstrumentState_Running_ctl {
                get {
                    return _enumInstrumentStateRunningCtl;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_Canceled {
                get {
                    return _rexFileExportServiceCanceled;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_ChannelKeyNotFound {
                get {
                    return _rexFileExportServiceChannelKeyNotFound;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_Complete {
                get {
                    return _rexFileExportServiceComplete;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_ExperimentValidationFailed {
                get {
                    return _rexFileExportServiceExperimentValidationFailed;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_FileCreatedAt {
                get {
                    return _rexFileExportServiceFileCreatedAt;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_InvalidExperiment {
                get {
                    return _rexFileExportServiceInvalidExperiment;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_NoAcquisitionChannelReference {
                get {
                    return _rexFileExportServiceNoAcquisitionChannelReference;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RexFileExportService_UnknownRunProfileEntry {
                get {
                    return _rexFileExportServiceUnknownRunProfileEntry;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey RGAMExperiment_Export_Successful_Msg {
                get {
                    return _rgamExperimentExportSuccessfulMsg;
                }
            }
            
            public static Ralsatra.ApplicationFramework.Internationalization.MessageKey SignatureValidationWarning_msg {
                get {
                    return _signatureValidationWarningMsg;
                }
            }
        }
    }
}
