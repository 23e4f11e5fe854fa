using System;
using System.Runtime.Serialization;

using Ralsatra.ApplicationFramework.Internationalization;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

namespace Elvarel.Infrastructure.Utility.Exceptions
{
    /// <summary>
    /// Hardware Status Controller Exception
    /// </summary>
    [Serializable]
    public class HWStatusControllerException : RalsatraException
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HWStatusControllerException" /> class.
        /// </summary>
        public HWStatusControllerException()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HWStatusControllerException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public HWStatusControllerException(RalsatraMessageBase message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HWStatusControllerException" /> class.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="innerException">The inner exception.</param>
        public HWStatusControllerException(RalsatraMessageBase message, Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HWStatusControllerException"/> class.
        /// </summary>
        /// <param name="serializationInfo">The serialization info.</param>
        /// <param name="streamingContext">The streaming context.</param>        
        protected HWStatusControllerException(SerializationInfo serializationInfo, StreamingContext streamingContext)
            : base(serializationInfo, streamingContext)
        {
        }
        #endregion
    }
}
