/*
 * Progress payload for audit-trail report generation. It adds no members, only a distinct type
 * that passes the percentage and handle to the base.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class AuditTrailReportGenerationProgressArgs :
            AsyncServiceProgressArgs
    {
        public AuditTrailReportGenerationProgressArgs(
            int progressPercentage,
            ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
    }
}
