/*
 * Event-aggregator event that delivers PluginReportGenerationServiceCompletedEventArgs, an error
 * plus a file path, to subscribers.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.Infrastructure.Events.ReportViewer
{
    public class PluginReportGenerationServiceCompletedEvent : EventAggregatorEventBase<PluginReportGenerationServiceCompletedEventArgs>
    {
    }
}
