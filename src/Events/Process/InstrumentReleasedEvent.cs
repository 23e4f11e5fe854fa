namespace Elvarel.Infrastructure.Events.Process;

using Qiagen.ApplicationFramework.Foundation.Events;

/// <summary>
/// Aggregator event that identifies the released instrument by serial number only.
/// </summary>
public class InstrumentReleasedEvent : EventAggregatorEventBase<InstrumentReleasedArguments>
{
}
