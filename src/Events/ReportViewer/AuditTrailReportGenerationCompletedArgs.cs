/*
 * Completion payload for audit-trail report generation. Alongside the base error, canceled flag
 * and service handle, it carries a result string, a ReportDataSource list and a report
 * MemoryStream. Only Result goes through the base RaiseExceptionIfNecessary check. DataSources and
 * ReportStream are returned directly, whatever the error or canceled state.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Microsoft.Reporting.WinForms;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using System.Collections.Generic;
    using System.IO;

    public class AuditTrailReportGenerationCompletedArgs :
            AsyncServiceCompletedArgs
    {
        private readonly string result;
        /// <summary>
        /// Holds the caller's stream reference rather than a copy, so the publisher and every
        /// subscriber share its position and disposal.
        /// </summary>
        private MemoryStream reportStream;
        private List<ReportDataSource> dataSources;
        public AuditTrailReportGenerationCompletedArgs(
            RalsatraException error,
            bool canceled,
            ServiceHandle handle,
            string result,
            List<ReportDataSource> dataSources,
            MemoryStream reportStream)
            : base(error, canceled, handle)
        {
            this.result = result;
            this.DataSources = dataSources;
            this.ReportStream = reportStream;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return this.result;
            }
        }

        public MemoryStream ReportStream
        {
            get
            {
                return this.reportStream;
            }
            private set
            {
                this.reportStream = value;
            }
        }

        public List<ReportDataSource> DataSources
        {
            get
            {
                return this.dataSources;
            }
            private set
            {
                this.dataSources = value;
            }
        }
    }
}
