/*
 * Async-service progress event typed to PluginReportGenerationProgressArgs for plugin report
 * updates.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class PluginReportGenerationProgressEvent :
            AsyncServiceProgressEvent<PluginReportGenerationProgressArgs>
    {
    }
}
