using Elvarel.Infrastructure.Interfaces;
using MessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Internationalization;
using System;
using System.IO;
using System.Security;
using System.Xml;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Service for translating Exceptions into QiagenMessages
    /// </summary>
    public class ExceptionTranslationService : ServiceBase, IExceptionTranslationService
    {
        #region Constructor

        /// <summary>
        /// Initializes the ExceptionTranslationService.
        /// Public constructor is used by the container to create an instance of this class.
        /// </summary>
        public ExceptionTranslationService(Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator, IRalsatraLoggerFacade logger)
            : base(eventAggregator, logger)
        {
        }

        #endregion

        #region IExceptionTranslationService Implementation

        /// <summary>
        /// Translates a given exception to message the application can display
        /// </summary>
        /// <param name="exception"> The exceptions that needs translation</param>
        /// <returns>A QiagenMessage that contains the translated message</returns>
        public RalsatraMessage TranslateFileException(Exception exception, string filePath)
        {  
                // Each check uses "is", so derived types match as well, and the first match wins.
                // A null exception matches none and gets the generic message at the end.
                if (exception is UriFormatException)
                {
                    return new RalsatraMessage(MessageKeys.InvalidFilePath_exc);
                }

                // PlatformNotSupportedException derives from NotSupportedException and also lands
                // here.
                if (exception is NotSupportedException)
                {
                    return new RalsatraMessage(MessageKeys.UnsupportedOperation_exc);
                }

                // Only FileNotFoundException gets its own text. DirectoryNotFoundException,
                // DriveNotFoundException and a plain IOException reach the generic message.
                if (exception is FileNotFoundException)
                {
                    return new RalsatraMessage(MessageKeys.FileNotExist_exc, filePath);
                }

                // SecurityException and UnauthorizedAccessException share one message key, so
                // users see the same text for both.
                if (exception is SecurityException)
                {
                    return new RalsatraMessage(MessageKeys.UnauthorisedAccess_exc, filePath);
                }

                if (exception is UnauthorizedAccessException)
                {
                    return new RalsatraMessage(MessageKeys.UnauthorisedAccess_exc, filePath);
                }

                if (exception is PathTooLongException)
                {
                    return new RalsatraMessage(MessageKeys.PathStringTooLong_exc, filePath);
                }

                if (exception is XmlException)
                {
                    // This message, like the URI and unsupported-operation ones, is built without
                    // filePath.
                    return new RalsatraMessage(MessageKeys.ResourceInvalidFormat_exc);
                }

                return new RalsatraMessage(MessageKeys.UnexpectedFileIOError_exc, filePath);
          
        }

        #endregion
    }
}
