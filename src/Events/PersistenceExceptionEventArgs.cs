namespace Elvarel.Infrastructure.Events
{
    using System;

    /// <summary>
    /// PersistenceException EventArgs
    /// </summary>
    public class PersistenceExceptionEventArgs : EventArgs
    {
        /// <summary>
        /// Backing field for the Exception property
        /// </summary>
        private Exception exception;

        /// <summary>
        /// Gets the data received from exception
        /// </summary>
        public Exception Exception
        {
            get
            {
                // Returns the same exception object that was passed in, with its own stack trace
                // and inner exceptions.
                return this.exception;
            }

            private set
            {
                this.exception = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistenceExceptionEventArgs" /> class.
        /// </summary>
        /// <param name="exception">The exception to be set to this event.</param>
        public PersistenceExceptionEventArgs(Exception exception)
        {
            // The private setter means the exception is set only here; a null exception is stored
            // without a check.
            this.Exception = exception;
        }
    }
}
