/*
 * Checks that ReportPreview.PreviewReport reports failures as a RalsatraException with a resource
 * key. A path that does not exist gives ReportViewer_InvalidFile. An existing file that no program
 * can open gives ReportViewer_FailedToLaunchApplication, with the path as the message argument and
 * the Win32Exception from the launch kept as the inner exception.
 */
using System.ComponentModel;
using System.IO;
using Elvarel.Infrastructure.Utility.ReportViewer;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Internationalization;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class ReportPreviewTests
    {
        [Fact]
        public void MissingFileIsInvalidAndAFileNoProgramOpensFailsToLaunch()
        {
            var missing = Assert.Throws<RalsatraException>(() => ReportPreview.PreviewReport("/nonexistent/report.pdf"));
            Assert.Equal("ReportViewer_InvalidFile", TestSupport.KeyOf(missing));

            // Needs a machine without a desktop file opener (xdg-open, gnome-open, kfmclient), as the test machine is.
            var file = Path.GetTempFileName();
            try
            {
                var failed = Assert.Throws<RalsatraException>(() => ReportPreview.PreviewReport(file));
                Assert.Equal("ReportViewer_FailedToLaunchApplication", TestSupport.KeyOf(failed));
                Assert.Equal(new object[] { file }, ((RalsatraMessage)failed.MessageWrapper).Arguments);
                Assert.IsType<Win32Exception>(failed.InnerException);
            }
            finally
            {
                // The temporary file is removed even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
