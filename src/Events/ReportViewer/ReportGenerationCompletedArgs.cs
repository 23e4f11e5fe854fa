/*
 * Completion payload for general report generation. Along with the base error, canceled flag and
 * service handle, it carries a result string, the ReportDataSource list and a report MemoryStream.
 * It mirrors the audit-trail completion payload field for field but is the payload type of
 * ReportGenerationCompletedEvent. Only Result calls RaiseExceptionIfNecessary before returning.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Microsoft.Reporting.WinForms;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using System.Collections.Generic;
    using System.IO;

    public class ReportGenerationCompletedArgs :
            AsyncServiceCompletedArgs
    {
        private readonly string result;
        private List<ReportDataSource> dataSources;
        private MemoryStream reportStream;
        public ReportGenerationCompletedArgs(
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

        /// <summary>
        /// Reading Result can raise whatever the base check raises for the stored error or
        /// cancellation. DataSources and ReportStream avoid that check when only the data is
        /// needed.
        /// </summary>
        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return this.result;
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
    }
}
