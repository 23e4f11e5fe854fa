/*
 * Declares an EventAggregatorEventBase event type and its payload, which holds one flag passed in
 * as verifyQuantitative and exposed as IsQuantitative; unlike the other payloads, the flag stays
 * publicly settable after construction.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;
using System;

namespace Elvarel.AssayProfileEditor.Events
{
    public class AssayProfileQuantitativeUpdateEvent : EventAggregatorEventBase<AssayProfileQuantitativeUpdateEventArgs>
    {

    }

    public class AssayProfileQuantitativeUpdateEventArgs : EventArgs
    {
        public AssayProfileQuantitativeUpdateEventArgs(bool verifyQuantitative)
        {
            IsQuantitative = verifyQuantitative;
        }

        public bool IsQuantitative { get; set; }
    }
}
