using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.Resources.ErrorMessages;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Internationalization;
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
        public ExceptionTranslationService(Microsoft.Practices.Composite.Events.IEventAggregator eventAggregator, IQiagenLoggerFacade logger)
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
        public QiagenMessage TranslateFileException(Exception exception, string filePath)
        {  
                // Each check uses "is", so derived types match as well, and the first match wins.
                // A null exception matches none and gets the generic message at the end.
                if (exception is UriFormatException)
                {
                    return new QiagenMessage(MessageKeys.InvalidFilePath_exc);
                }

                // PlatformNotSupportedException derives from NotSupportedException and also lands
                // here.
                if (exception is NotSupportedException)
                {
                    return new QiagenMessage(MessageKeys.UnsupportedOperation_exc);
                }

                // Only FileNotFoundException gets its own text. DirectoryNotFoundException,
                // DriveNotFoundException and a plain IOException reach the generic message.
                if (exception is FileNotFoundException)
                {
                    return new QiagenMessage(MessageKeys.FileNotExist_exc, filePath);
                }

                // SecurityException and UnauthorizedAccessException share one message key, so
                // users see the same text for both.
                if (exception is SecurityException)
                {
                    return new QiagenMessage(MessageKeys.UnauthorisedAccess_exc, filePath);
                }

                if (exception is UnauthorizedAccessException)
                {
                    return new QiagenMessage(MessageKeys.UnauthorisedAccess_exc, filePath);
                }

                if (exception is PathTooLongException)
                {
                    return new QiagenMessage(MessageKeys.PathStringTooLong_exc, filePath);
                }

                if (exception is XmlException)
                {
                    // This message, like the URI and unsupported-operation ones, is built without
                    // filePath.
                    return new QiagenMessage(MessageKeys.ResourceInvalidFormat_exc);
                }

                return new QiagenMessage(MessageKeys.UnexpectedFileIOError_exc, filePath);
          
        }

        #endregion
    }
}
