// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Exceptions):
// exceptions that carry a localizable message.
using System;
using System.Runtime.Serialization;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Ralsatra.ApplicationFramework.Foundation.Exceptions
{
    /// <summary>An exception built from a message; Message is that message's text in the UI culture.</summary>
    [Serializable]
    public class RalsatraException : Exception
    {
        public RalsatraException()
        {
        }

        public RalsatraException(RalsatraMessageBase message) : this(message, null)
        {
        }

        public RalsatraException(RalsatraMessageBase message, Exception innerException) : base(null, innerException)
        {
            MessageWrapper = message;
        }

        protected RalsatraException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            MessageWrapper = (RalsatraMessageBase)info.GetValue("MessageWrapper", typeof(RalsatraMessageBase));
        }

        /// <summary>The message the exception was built with.</summary>
        public RalsatraMessageBase MessageWrapper { get; private set; }

        public override string Message
        {
            get { return MessageWrapper == null ? base.Message : MessageWrapper.ToStringUI(); }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MessageWrapper", MessageWrapper);
        }
    }

    /// <summary>A failure of the storage.</summary>
    [Serializable]
    public class PersistenceException : RalsatraException
    {
        public PersistenceException(RalsatraMessageBase message, Exception inner) : base(message, inner)
        {
        }

        protected PersistenceException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>Stored data changed or vanished since it was read.</summary>
    [Serializable]
    public class OptimisticLockException : PersistenceException
    {
        public OptimisticLockException(RalsatraMessageBase message, Exception inner) : base(message, inner)
        {
        }

        protected OptimisticLockException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
