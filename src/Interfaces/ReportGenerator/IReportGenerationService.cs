using Elvarel.Infrastructure.Reporting;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// Interface for starting asynchronous report generation. 
    /// </summary>
    public interface IReportGenerationService
    {
        /// <summary>
        /// Generates report pages asynchronously.
        /// </summary>
        /// <param name="handle">Handle of asynchronous service</param>
        /// <param name="reportPayload">report payload</param>
        void GenerateReportAsync(ServiceHandle handle, ReportPayload reportPayload);

        /// <summary>
        /// Cancels the report pages generation.
        /// </summary>
        /// <param name="handle">Handle of asynchronous service</param>
        void CancelGenerateReport(ServiceHandle handle);
    }
}
