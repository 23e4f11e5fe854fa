using System.Collections.Generic;
using System.IO;
using Microsoft.Reporting.WinForms;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// Interface for the report renderer.
    /// </summary>
    public interface IReportRenderer
    {
        /// <summary>
        /// Render the report
        /// </summary>
        /// <param name="dataSources">list of data sources</param>
        /// <param name="reportStream">stream for the rdlc report definition</param>
        /// <returns>report data provides the content in bytes .
        /// </returns>
        byte[] RefreshReport(List<ReportDataSource> dataSources, Stream reportStream);
    }
}
