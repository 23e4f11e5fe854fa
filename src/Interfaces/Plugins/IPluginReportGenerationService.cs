using Elvarel.ObjectModel.DataTypes;
using Microsoft.Reporting.WinForms;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using System.Collections.Generic;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Interface for the plugin to support plugin independent reporting.
    /// </summary>
    public interface IPluginReportGenerationService
    {
        /// <summary>
        /// Generates the support package asynchronously.
        /// </summary>
        /// <param name="handle">Handle of AsyncService</param>
        /// <param name="experimentName">Name of the experiment</param>
        /// <param name="assayProfileKey">AssayProfileKey</param>
        void GenerateReportForSupportPackageAsync(ServiceHandle handle, string experimentName, AssayProfileKey assayProfileKey);

        /// <summary>
        /// Cancels the support package generation.
        /// </summary>
        /// <param name="handle">Handle of AsyncService</param>
        void CancelGenerateReportForSupportPackage(ServiceHandle handle);

        /// <summary>
        /// Add data to the bound report
        /// </summary>
        /// <param name="reportViewer">Report viewer object where the source is bind to</param>
        /// <param name="dataSources">The datasources to add to the report bound source</param>
        void RefreshReport(ReportViewer reportViewer, List<ReportDataSource> dataSources);
    }
}
