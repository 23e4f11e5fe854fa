/*
 * Declares an event type whose payload is ReportDataEventArgs, which carries an assay id.
 */
namespace Elvarel.Infrastructure.Events;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class ReportDataEvent : EventAggregatorEventBase<ReportDataEventArgs>
{
}
