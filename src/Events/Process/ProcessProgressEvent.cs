/*
 * Event-aggregator event that delivers ProcessProgressArguments to its subscribers.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.Infrastructure.Events.Process
{
    public class ProcessProgressEvent : EventAggregatorEventBase<ProcessProgressArguments>
    {
    }
}
