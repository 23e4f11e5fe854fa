namespace Elvarel.Infrastructure.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// This exception signals an error with the retrieval of the analysis data for a given analysis.
    /// </summary>
    [Serializable]
    public class AssayRetrievalException : RalsatraException
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayRetrievalException"/> class.
        /// </summary>
        public AssayRetrievalException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayRetrievalException"/> class with a specific RalsatraMessage.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        public AssayRetrievalException(RalsatraMessageBase message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayRetrievalException"/> class with a message.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        /// <param name="innerException">The inner exception</param>
        public AssayRetrievalException(RalsatraMessageBase message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayRetrievalException"/>
        /// </summary>
        protected AssayRetrievalException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        #endregion Constructors and Destructor
    }
}
