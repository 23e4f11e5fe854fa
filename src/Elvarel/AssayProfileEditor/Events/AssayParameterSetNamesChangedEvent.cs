/*
 * Declares an EventAggregatorEventBase event type whose payload carries a parameter set name
 * count.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayParameterSetNamesChangedEvent : EventAggregatorEventBase<AssayParameterSetNamesChangedEventArgs>
    {
    }
}
