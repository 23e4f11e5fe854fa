/*
 * Async-service completed event whose payload type is AuditTrailReportGenerationCompletedArgs.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class AuditTrailReportGenerationCompletedEvent :
            AsyncServiceCompletedEvent<AuditTrailReportGenerationCompletedArgs>
    {
    }
}
