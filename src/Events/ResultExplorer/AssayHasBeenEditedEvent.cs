/*
 * Declares an event type whose payload is AssayHasBeenEditedEventArgs; it adds no members.
 */
namespace Elvarel.Infrastructure.Events.ResultExplorer;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class AssayHasBeenEditedEvent : EventAggregatorEventBase<AssayHasBeenEditedEventArgs>
{
}
