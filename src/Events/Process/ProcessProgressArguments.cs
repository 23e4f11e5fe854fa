/*
 * Carries one progress snapshot for a process on the instrument with the given serial number, as
 * the payload of ProcessProgressEvent. All three values are fixed at construction through private
 * setters, so subscribers sharing the same instance cannot change them.
 */
namespace Elvarel.Infrastructure.Events.Process
{
    using System;

    public class ProcessProgressArguments
    {
        private TimeSpan estimatedTimeRemaining;
        private int percentageCompleted;
        private string instrumentSerialNumber;
        /// <summary>
        /// Values are stored exactly as given. Nothing here checks that the percentage is within 0
        /// to 100, that the time span is non-negative, or that the serial number is non-null.
        /// </summary>
        public ProcessProgressArguments(
            string instrumentSerialNumber,
            TimeSpan estimatedTimeRemaining,
            int percentageCompleted)
        {
            this.InstrumentSerialNumber = instrumentSerialNumber;
            this.EstimatedTimeRemaining = estimatedTimeRemaining;
            this.PercentageCompleted = percentageCompleted;
        }

        public TimeSpan EstimatedTimeRemaining
        {
            get
            {
                return this.estimatedTimeRemaining;
            }
            private set
            {
                this.estimatedTimeRemaining = value;
            }
        }

        public int PercentageCompleted
        {
            get
            {
                return this.percentageCompleted;
            }
            private set
            {
                this.percentageCompleted = value;
            }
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
