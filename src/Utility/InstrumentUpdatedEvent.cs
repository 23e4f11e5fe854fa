/*
 * Defines an aggregator event, and its arguments, that carry only the serial number of the updated
 * instrument. The setter assigns only when the value differs and raises nothing.
 */
using Ralsatra.ApplicationFramework.Foundation.Events;
using System;

namespace Elvarel.Infrastructure.Utility
{
    public class InstrumentUpdatedEventArgs : EventArgs
    {
        private string _InstrumentSerialNumber;
        public string SerialNumber
        {
            get { return _InstrumentSerialNumber; }
            set
            {
                if (_InstrumentSerialNumber != value)
                {
                    _InstrumentSerialNumber = value;
                }
            }
        }
    }

    public class InstrumentUpdatedEvent : EventAggregatorEventBase<InstrumentUpdatedEventArgs>
    {
    }
}
