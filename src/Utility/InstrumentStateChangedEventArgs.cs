/*
 * Defines the payload for instrument state change events: the serial number of the instrument and
 * the state it entered. Both setters assign only when the value differs, and neither raises any
 * notification.
 */
using System;

namespace Elvarel.Infrastructure.Utility
{
    public class InstrumentStateChangedEventArgs : EventArgs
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

        private InstrumentState _State;
        public InstrumentState State
        {
            get { return _State; }
            set
            {
                if (_State != value)
                {
                    _State = value;
                }
            }
        }
    }
}
