using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using System.Collections.Generic;
using Microsoft.Reporting.WinForms;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// An interface for a service to generate settings report.
    /// </summary>
    public interface ISettingsReportGenerationService
    {
        /// <summary>
        /// Generates the settings report asynchronously.
        /// </summary>
        /// <param name="handle">Handle of a service.</param>
        /// <param name="reportFileNameForFooter">Report file name for report footer.</param>
        void GenerateSettingsReportAsync(ServiceHandle handle, string reportFileNameForFooter);

        /// <summary>
        /// Cancels generating settings report.
        /// </summary>
        /// <param name="handle">Handle of a service.</param>
        void CancelGenerateReport(ServiceHandle handle);

        /// <summary>
        /// Refreshes the report in the report viewer.
        /// </summary>
        /// <param name="reportViewer">The report viewer.</param>
        /// <param name="dataSources">The data sources.</param>
        void RefreshReport(ReportViewer reportViewer, List<ReportDataSource> dataSources);
    }
}
