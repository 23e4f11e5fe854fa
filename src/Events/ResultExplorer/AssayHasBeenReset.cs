/*
 * Declares an event type whose payload is AssayHasBeenResetEventArgs; unlike its siblings, its
 * name has no Event suffix.
 */
namespace Elvarel.Infrastructure.Events.ResultExplorer;

using Ralsatra.ApplicationFramework.Foundation.Events;

public class AssayHasBeenReset : EventAggregatorEventBase<AssayHasBeenResetEventArgs>
{
}
