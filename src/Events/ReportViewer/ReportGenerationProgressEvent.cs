/*
 * Async-service progress event typed to ReportGenerationProgressArgs.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class ReportGenerationProgressEvent :
            AsyncServiceProgressEvent<ReportGenerationProgressArgs>
    {
    }
}
