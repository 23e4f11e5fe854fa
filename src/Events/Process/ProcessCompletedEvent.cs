namespace Elvarel.Infrastructure.Events.Process;

using Qiagen.ApplicationFramework.Foundation.Events;

/// <summary>
/// Aggregator event published when a process ends, whether it succeeded or not.
/// </summary>
public class ProcessCompletedEvent : EventAggregatorEventBase<ProcessCompletedArguments>
{
}
