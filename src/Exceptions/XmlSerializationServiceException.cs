namespace Elvarel.Infrastructure.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// Raised for errors in the XML serialization service. It carries no extra state, so the base
    /// handles serialization. The protected SerializationInfo constructor lets a formatter rebuild
    /// it and must stay while the class is Serializable.
    /// </summary>
    [Serializable]
    public class XmlSerializationServiceException : RalsatraException
    {
        #region Constructors and Destructor

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlSerializationServiceException"/> class.
        /// </summary>
        public XmlSerializationServiceException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlSerializationServiceException"/> class with a specific RalsatraMessage.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        public XmlSerializationServiceException(RalsatraMessageBase message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlSerializationServiceException"/> class with a message.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        /// <param name="innerException">The inner exception</param>
        public XmlSerializationServiceException(RalsatraMessageBase message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="XmlSerializationServiceException"/>
        /// </summary>
        protected XmlSerializationServiceException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
        }

        #endregion Constructors and Destructor
    }
}
