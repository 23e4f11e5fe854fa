namespace Elvarel.Infrastructure.Utility
{
    /// <summary>
    /// Defines the possible triggers for Instrument State transition
    /// </summary>
    public enum InstrumentStateTrigger
    {
        /// <summary>
        /// Invalid trigger
        /// </summary>
        Invalid,

        /// <summary>
        /// Connect to Instrument
        /// </summary>
        Connect,

        /// <summary>
        /// Disonnect Instrument
        /// </summary>
        Disconnect,

        /// <summary>
        /// Activate Instrument
        /// </summary>
        Activate,

        /// <summary>
        /// Deactivate Instrument
        /// </summary>
        Deactivate,

        /// <summary>
        /// Calibration Expired
        /// </summary>
        CalibrationExpired,

        /// <summary>
        /// Calibrated
        /// </summary>
        Calibrated,

        /// <summary>
        /// Instrument loading confirmed
        /// </summary>
        ConfirmInstrumentLoading,

        /// <summary>
        /// Instrument loading rejected
        /// </summary>
        RevokeInstrumentLoading,

        /// <summary>
        /// Start Run
        /// </summary>
        StartRun,

        /// <summary>
        /// Run was aborted
        /// </summary>
        RunAborted,

        /// <summary>
        /// Run completed
        /// </summary>
        RunCompleted,

        /// <summary>
        /// Error occurred
        /// </summary>
        ErrorOccurred,

        /// <summary>
        /// Release instrument
        /// </summary>
        ReleaseInstrument
    }
}
