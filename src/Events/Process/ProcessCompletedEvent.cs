/*
 * Declares an event type whose payload is ProcessCompletedArguments; it adds no members.
 */
namespace Elvarel.Infrastructure.Events.Process;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class ProcessCompletedEvent : EventAggregatorEventBase<ProcessCompletedArguments>
{
}
