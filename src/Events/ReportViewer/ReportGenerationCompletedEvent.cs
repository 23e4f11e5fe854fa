/*
 * Async-service completed event whose payload type is ReportGenerationCompletedArgs.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class ReportGenerationCompletedEvent :
            AsyncServiceCompletedEvent<ReportGenerationCompletedArgs>
    {
    }
}
