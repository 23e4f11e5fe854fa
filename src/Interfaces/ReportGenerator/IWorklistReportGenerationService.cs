using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// An interface for a service to generate worklist report asynchronously.
    /// </summary>
    public interface IWorklistReportGenerationService
    {
        /// <summary>
        /// Generates the worklist report asynchronously.
        /// </summary>
        /// <param name="handle">The handle to worklist report.</param>
        /// <param name="worklistName">Name of the worklist.</param>
        /// <param name="mode">Application mode.</param>
        /// <param name="worklistReportFileName">Path where report would be saved</param>
        void GenerateWorklistReportAsync(ServiceHandle handle, string worklistName, ApplicationMode mode, string worklistReportFileName);

        /// <summary>
        /// cancel to Generate report.
        /// </summary>
        /// <param name="handle">A handle to current  report.</param>
        void CancelReportGeneration(ServiceHandle handle);
    }
}
