namespace Elvarel.Infrastructure.Utility
{
    using Ralsatra.ApplicationFramework.Internationalization;
    using Resources;

    /// <summary>
    /// Defines the possible states of the Instrument
    /// </summary>
    public enum InstrumentState
    {
        /// <summary>
        /// None
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_None_ctl", typeof(Messages))]
        None = 0,

        /// <summary>
        /// Cartridge is offline
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Offline_ctl", typeof(Messages))]
        Offline,

        /// <summary>
        /// Cartridge is online
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Online_ctl", typeof(Messages))]
        Online,

        /// <summary>
        /// Executing Process
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_ExecutingProcess_ctl", typeof(Messages))]
        ExecutingProcess,

        /// <summary>
        /// Instrument connected
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Connected_ctl", typeof(Messages))]
        Connected,

        /// <summary>
        /// Cartridge activated
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Activated_ctl", typeof(Messages))]
        Activated,

        /// <summary>
        /// Calibration Expired
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_InvalidCalibration_ctl", typeof(Messages))]
        InvalidCalibration,

        /// <summary>
        /// Loaded
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Loaded_ctl", typeof(Messages))]
        Loaded,

        /// <summary>
        /// Running
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Running_ctl", typeof(Messages))]
        Running,

        /// <summary>
        /// Run aborted
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Aborted_ctl", typeof(Messages))]
        Aborted,

        /// <summary>
        /// Run aborted and cartridge offline
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_AbortedAndOffline_ctl", typeof(Messages))]
        AbortedAndOffline,

        /// <summary>
        /// Run Completed
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_RunComplete_ctl", typeof(Messages))]
        RunCompleted,

        /// <summary>
        /// Run Completed and cartridge offline
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_RunCompleteAndOffline_ctl", typeof(Messages))]
        RunCompleteAndOffline,

        /// <summary>
        /// Error
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_Error_ctl", typeof(Messages))]
        Error,

        /// <summary>
        /// Error and Offline
        /// </summary>
        [EnumDisplayName("Enum_InstrumentState_ErrorAndOffline_ctl", typeof(Messages))]
        ErrorAndOffline
    }
}
