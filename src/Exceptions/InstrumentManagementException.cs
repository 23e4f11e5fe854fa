namespace Elvarel.Infrastructure.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;

    #region Exceptions

    /// <summary>
    /// Raised for errors in instrument handling. It adds no state, so base serialization covers
    /// everything. Any field added later must also be written in GetObjectData and read back in the
    /// protected serialization constructor.
    /// </summary>
    [Serializable]
    public class InstrumentManagementException : RalsatraException
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentManagementException"/> class.
        /// </summary>
        public InstrumentManagementException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentManagementException"/> class with a specific RalsatraMessage.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        public InstrumentManagementException(RalsatraMessageBase message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentManagementException"/> class with a message.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        /// <param name="innerException">The inner exception</param>
        public InstrumentManagementException(RalsatraMessageBase message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InstrumentManagementException"/>
        /// </summary>
        protected InstrumentManagementException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        #endregion Constructors and Destructor
    }

    #endregion Exceptions
}
