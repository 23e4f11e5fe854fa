namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for reports.
    /// </summary>
    public interface IReportSettingsService
    {
        /// <summary>
        /// Gets the report page header image.
        /// </summary>
        string ReportPageHeaderImage { get; }

        /// <summary>
        /// Gets the report concluding image.
        /// </summary>
        string ReportConcludingImage { get; }
    }
}
