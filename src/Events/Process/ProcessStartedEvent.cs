/*
 * Event-aggregator event that delivers ProcessStartedArguments to its subscribers.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.Infrastructure.Events.Process
{
    public class ProcessStartedEvent :
            EventAggregatorEventBase<ProcessStartedArguments>
    {
    }
}
