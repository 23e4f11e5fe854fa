/*
 * Declares an EventAggregatorEventBase event type whose payload carries a selected rotor type
 * count.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayProfileSelectedRotorTypesChangedEvent : EventAggregatorEventBase<AssayProfileSelectedRotorTypesChangedEventArgs>
    {
    }
}
