namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for analysis.
    /// </summary>
    public interface IAnalysisSettingsService
    {
        /// <summary>
        /// Gets a value indicating whether user is allowed to continue analysis(ignore) in case of invalid controls.
        /// </summary>
        bool ShouldAllowIgnoreInvalidControls { get; }

        /// <summary>
        /// Gets a value indicating whether user has to sign approval release.
        /// </summary>
        bool UserMustSignApprovalRelease { get; }
    }
}
