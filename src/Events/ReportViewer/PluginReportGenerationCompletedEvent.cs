/*
 * Async-service completed event whose payload type is PluginReportGenerationCompletedArgs.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class PluginReportGenerationCompletedEvent :
            AsyncServiceCompletedEvent<PluginReportGenerationCompletedArgs>
    {
    }
}
