/*
 * Declares an EventAggregatorEventBase event type whose payload carries a reaction volume count.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayProfileReactionVolumesChangedEvent : EventAggregatorEventBase<AssayProfileReactionVolumesChangedEventArgs>
    {
    }
}
