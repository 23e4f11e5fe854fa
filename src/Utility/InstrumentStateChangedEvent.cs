/*
 * Declares the event-aggregator event that carries instrument state changes.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.Infrastructure.Utility
{
    public class InstrumentStateChangedEvent : EventAggregatorEventBase<InstrumentStateChangedEventArgs>
    {
    }
}
