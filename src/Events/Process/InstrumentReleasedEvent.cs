/*
 * Declares an event type whose payload is InstrumentReleasedArguments; it adds no members.
 */
namespace Elvarel.Infrastructure.Events.Process;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class InstrumentReleasedEvent : EventAggregatorEventBase<InstrumentReleasedArguments>
{
}
