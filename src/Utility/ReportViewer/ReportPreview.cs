/*
 * Opens an existing report file in the application associated with its type. A missing file, or
 * any failure to launch, becomes a RalsatraException carrying a localized message key.
 */
using System;
using System.Diagnostics;
using System.IO;

using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Internationalization;

using MessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;

namespace Elvarel.Infrastructure.Utility.ReportViewer
{
    /// <summary>
    /// Report Preview is used to integrate the application with the Print Reports Functionality; any type 
    /// of Report file can be used with Print Report.
    /// </summary>
    public static class ReportPreview
    {
        /// <summary>
        /// Shows the PDF report.
        /// </summary>
        /// <param name="fileName">name of the file.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2122:DoNotIndirectlyExposeMethodsWithLinkDemands", Justification = "Not a security risk here.")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "This is correct.")]
        public static void PreviewReport(string fileName)
        {
            // File.Exists is false for a missing file and also for a null or empty name, so all of
            // those end here. This throw sits outside the try, so it is not wrapped a second time.
            if (!File.Exists(fileName))
            {
                throw new RalsatraException(new RalsatraMessage(MessageKeys.ReportViewer_InvalidFile));
            }

            try
            {
                // Disposing the Process only releases its handle after Start has returned; the
                // application that opened the report keeps running.
                using (var proc = new Process())
                {
                    proc.StartInfo.FileName = fileName;
                    // The Open verb asks for the document itself to be opened by its associated
                    // application rather than run as a program.
                    proc.StartInfo.Verb = "Open";
                    proc.StartInfo.CreateNoWindow = true;
                    proc.Start();
                }
            }
            catch (System.ComponentModel.Win32Exception exception)
            {
                // Both catches produce the same message, with the file name as its argument. The
                // Win32Exception case covers a file that has no associated application or that
                // cannot be launched.
                throw new RalsatraException(new RalsatraMessage(MessageKeys.ReportViewer_FailedToLaunchApplication, new object[] { fileName }), exception);
            }
            catch (Exception exception)
            {
                throw new RalsatraException(new RalsatraMessage(MessageKeys.ReportViewer_FailedToLaunchApplication, new object[] { fileName }), exception);
            }
        }
    }
}
