namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for calibration.
    /// </summary>
    public interface ICalibrationSettingsService
    {
        /// <summary>
        /// Gets a value indicating whether [disable UncalibratedCyclers].
        /// </summary>
        bool DisableUncalibratedCyclers { get; }
    }
}
