namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for experiment.
    /// </summary>
    public interface IExperimentSettingsService
    {
        /// <summary>
        /// Gets a value indicating whether to use worklist name for experiment name.
        /// </summary>
        bool ShouldUseWorklistName { get; }

        /// <summary>
        /// Gets a value indicating whether to use pattern.
        /// </summary>
        bool ShouldSelectPattern { get; }

        /// <summary>
        /// Gets a value indicating the generated experiment name.
        /// </summary>
        string GeneratedExperimentName { get; }

        /// <summary>
        /// Gets a value indicating the user defined string.
        /// </summary>
        string UserDefinedString { get; }

        /// <summary>
        /// Gets a value indicating whether to use shortName as generated experimentName.
        /// </summary>
        bool ShouldSelectShortNameForAssay { get; }

        /// <summary>
        /// Gets a value indicating whether to append date.
        /// </summary>
        bool ShouldSelectDate { get; }

        /// <summary>
        /// Gets a value indicating whether to append time.
        /// </summary>
        bool ShouldSelectTime { get; }

        /// <summary>
        /// Gets  a value indicating whether to append operator.
        /// </summary>
        bool ShouldSelectOperator { get; }
    }
}
