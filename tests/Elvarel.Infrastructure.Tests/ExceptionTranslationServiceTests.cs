/*
 * Checks how the exception translation service maps file-related exceptions to messages. Each case
 * gives an exception, the expected message key, and whether the message carries the path as an
 * argument. The loop translates each case with the path "/x" and compares the key and the argument
 * array.
 */
using System;
using System.IO;
using System.Security;
using System.Xml;
using Elvarel.Infrastructure.Services;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class ExceptionTranslationServiceTests
    {
        [Fact]
        public void TranslatesEachFileExceptionToItsMessageKey()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRalsatraLoggerFacade>(new TestLogger());
            container.RegisterType<IExceptionTranslationService, ExceptionTranslationService>();
            var service = container.Resolve<IExceptionTranslationService>();

            // SecurityException and UnauthorizedAccessException give the same key.
            // DirectoryNotFoundException has no key of its own and gets the fallback also used for
            // null.
            var cases = new[]
            {
                Tuple.Create((Exception)new UriFormatException(), "InvalidFilePath_exc", false),
                Tuple.Create((Exception)new PlatformNotSupportedException(), "UnsupportedOperation_exc", false),
                Tuple.Create((Exception)new FileNotFoundException(), "FileNotExist_exc", true),
                Tuple.Create((Exception)new SecurityException(), "UnauthorisedAccess_exc", true),
                Tuple.Create((Exception)new UnauthorizedAccessException(), "UnauthorisedAccess_exc", true),
                Tuple.Create((Exception)new PathTooLongException(), "PathStringTooLong_exc", true),
                Tuple.Create((Exception)new XmlException(), "ResourceInvalidFormat_exc", false),
                Tuple.Create((Exception)new DirectoryNotFoundException(), "UnexpectedFileIOError_exc", true),
                Tuple.Create((Exception)null, "UnexpectedFileIOError_exc", true),
            };
            foreach (var c in cases)
            {
                var message = service.TranslateFileException(c.Item1, "/x");

                Assert.Equal(c.Item2, TestSupport.KeyOf(message));
                // Keys that mention the path take it as their only argument; the others take no
                // arguments.
                Assert.Equal(c.Item3 ? new object[] { "/x" } : new object[0], message.Arguments);
            }
        }
    }
}
