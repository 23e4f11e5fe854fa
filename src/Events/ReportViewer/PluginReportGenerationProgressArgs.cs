/*
 * Progress payload for plugin report generation. It adds no members and forwards the percentage
 * and handle to the base constructor.
 */
namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    public class PluginReportGenerationProgressArgs :
            AsyncServiceProgressArgs
    {
        public PluginReportGenerationProgressArgs(
            int progressPercentage,
            ServiceHandle handle)
            : base(progressPercentage, handle)
        {
        }
    }
}
