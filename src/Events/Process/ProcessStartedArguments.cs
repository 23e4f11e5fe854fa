/*
 * Payload naming the instrument, by serial number, on which a process has started; the serial is
 * set once at construction and is read-only afterwards.
 */
namespace Elvarel.Infrastructure.Events.Process
{
    public class ProcessStartedArguments
    {
        private string instrumentSerialNumber;
        public ProcessStartedArguments(string instrumentSerialNumber)
        {
            this.InstrumentSerialNumber = instrumentSerialNumber;
        }

        public string InstrumentSerialNumber
        {
            get
            {
                return this.instrumentSerialNumber;
            }
            private set
            {
                this.instrumentSerialNumber = value;
            }
        }
    }
}
