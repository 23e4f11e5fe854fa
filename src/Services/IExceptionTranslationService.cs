using System;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Service to translate exceptions to <see cref="RalsatraMessage"/>.
    /// </summary>
    public interface IExceptionTranslationService
    {
        /// <summary>
        /// Translates the file exception.
        /// </summary>
        /// <param name="exception">The exception.</param>
        /// <param name="filePath">The file path.</param>
        /// <returns>Image message corresponding to file exception</returns>
        RalsatraMessage TranslateFileException(Exception exception, string filePath);
    }
}
