namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for run.
    /// </summary>
    public interface IFinishRunSettingsService
    {
        /// <summary>
        /// Gets a value indicating whether the user must release the run.
        /// </summary>
        bool UserMustReleaseRun { get; }

        /// <summary>
        /// Gets a value indicating whether the user must sign Release of experiment.
        /// </summary>
        bool UserMustSignReleaseOfRun { get; }
    }
}
