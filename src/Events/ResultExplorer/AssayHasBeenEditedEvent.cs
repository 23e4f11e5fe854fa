namespace Elvarel.Infrastructure.Events.ResultExplorer;

using Qiagen.ApplicationFramework.Foundation.Events;

/// <summary>
/// Aggregator event that carries only an edited flag, with no assay id.
/// </summary>
public class AssayHasBeenEditedEvent : EventAggregatorEventBase<AssayHasBeenEditedEventArgs>
{
}
