namespace Elvarel.Infrastructure.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// Encapsulates errors that occur in the instrument services.
    /// </summary>
    [Serializable]
    public class RexServiceException : RalsatraException
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="RexServiceException"/> class.
        /// </summary>
        public RexServiceException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RexServiceException"/> class with a specific RalsatraMessage.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        public RexServiceException(RalsatraMessageBase message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RexServiceException"/> class with a message.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        /// <param name="innerException">The inner exception</param>
        public RexServiceException(RalsatraMessageBase message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RexServiceException"/>
        /// </summary>
        protected RexServiceException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        #endregion Constructors
    }
}
