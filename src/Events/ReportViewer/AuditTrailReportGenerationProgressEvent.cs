/*
 * Async-service progress event typed to AuditTrailReportGenerationProgressArgs, which keeps
 * audit-trail progress separate from other report progress.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class AuditTrailReportGenerationProgressEvent :
            AsyncServiceProgressEvent<AuditTrailReportGenerationProgressArgs>
    {
    }
}
