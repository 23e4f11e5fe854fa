/*
 * Completion payload for plugin report generation. It carries the base error, canceled flag and
 * service handle, plus a result string and a ReportDataSource list. Unlike the audit-trail and
 * general report payloads, it has no report stream. Result is guarded by the base
 * RaiseExceptionIfNecessary call, while DataSources is returned directly regardless of error or
 * cancellation.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Microsoft.Reporting.WinForms;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using System.Collections.Generic;

    public class PluginReportGenerationCompletedArgs :
            AsyncServiceCompletedArgs
    {
        private readonly string result;
        private List<ReportDataSource> dataSources;
        public PluginReportGenerationCompletedArgs(
            RalsatraException error,
            bool canceled,
            ServiceHandle handle,
            string result,
            List<ReportDataSource> dataSources)
            : base(error, canceled, handle)
        {
            this.result = result;
            this.DataSources = dataSources;
        }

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
    }
}
