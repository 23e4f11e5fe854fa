/*
 * Plain EventArgs payload that pairs an error with a file path. Unlike the async completed args,
 * nothing here throws on read, so handlers must test Error themselves.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.Exceptions;
    using System;

    public class PluginReportGenerationServiceCompletedEventArgs : EventArgs
    {
        private RalsatraException error;
        private string filePath;
        public PluginReportGenerationServiceCompletedEventArgs(RalsatraException error, string filePath)
        {
            this.Error = error;
            this.FilePath = filePath;
        }

        /// <summary>
        /// Both properties have public setters, so any handler can replace Error or FilePath on the
        /// shared instance, and later handlers see the change.
        /// </summary>
        public RalsatraException Error
        {
            get
            {
                return this.error;
            }
            set
            {
                this.error = value;
            }
        }

        public string FilePath
        {
            get
            {
                return this.filePath;
            }
            set
            {
                this.filePath = value;
            }
        }
    }
}
