namespace Elvarel.Infrastructure.Exceptions
{
    using System;
    using System.Runtime.Serialization;
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// Exception encapsulating the error when the file is not getting loaded.
    /// </summary>
    [Serializable]
    public class RexToExperimentTransformerException : RalsatraException
    {
        #region FIELDS

        /// <summary>
        /// Nullable on purpose: null means the cause was not stated, which is distinct from false.
        /// </summary>
        private bool? fileLoadError;

        #endregion FIELDS

        #region PROPERTIES

        /// <summary>
        /// Gets a value indicating whether the exception occured because we were unable to load the file.
        /// </summary>
        public bool? FileLoadError
        {
            get { return this.fileLoadError; }
            private set { this.fileLoadError = value; }
        }

        #endregion PROPERTIES

        #region CONSTRUCTOR

        #region SIMPLE CONSTRUCTORS

        /// <summary>
        /// Initializes a new instance of the <see cref="RexToExperimentTransformerException"/> class.
        /// </summary>
        public RexToExperimentTransformerException()
        {
        }

        /// <summary>
        /// Sets only the flag and leaves Message to the base default.
        /// </summary>
        public RexToExperimentTransformerException(bool? fileLoadError)
        {
            this.FileLoadError = fileLoadError;
        }

        #endregion SIMPLE CONSTRUCTORS

        #region EXCEPTION CONSTRUCTORS

        /// <summary>
        /// Initializes a new instance of the <see cref="RexToExperimentTransformerException"/> class with a specific RalsatraMessage.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        public RexToExperimentTransformerException(RalsatraMessageBase message) : base(message)
        {
        }

        /// <summary>
        /// Chains through this(message) so the base receives the message before the flag is set.
        /// </summary>
        public RexToExperimentTransformerException(RalsatraMessageBase message, bool? fileLoadError) : this(message)
        {
            this.FileLoadError = fileLoadError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RexToExperimentTransformerException"/> class with a message.
        /// </summary>
        /// <param name="message">The reason for the exception</param>
        /// <param name="innerException">The inner exception</param>
        public RexToExperimentTransformerException(RalsatraMessageBase message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Chains through the two-argument constructor so the inner exception is kept along with
        /// the message.
        /// </summary>
        public RexToExperimentTransformerException(RalsatraMessageBase message, Exception innerException, bool? fileLoadError) : this(message, innerException)
        {
            this.FileLoadError = fileLoadError;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RexToExperimentTransformerException"/>
        /// </summary>
        protected RexToExperimentTransformerException(SerializationInfo serializationInfo, StreamingContext streamingContext) : base(serializationInfo, streamingContext)
        {
            this.FileLoadError = (bool?)serializationInfo.GetValue("FileLoadError", typeof(bool?));
        }

        #endregion EXCEPTION CONSTRUCTORS

        #endregion CONSTRUCTOR

        #region METHODS

        /// <summary>
        /// Adds the flag to the serialized data and then lets the base write its own fields.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Matches the base contract by throwing ArgumentNullException with the parameter name
            // when info is null.
            if (info == null)
            {
                throw new ArgumentNullException("info");
            }

            // "FileLoadError" is the key any reader of this serialized data must use to get the
            // flag back.
            info.AddValue("FileLoadError", this.FileLoadError);
            base.GetObjectData(info, context);
        }

        #endregion METHODS
    }
}
