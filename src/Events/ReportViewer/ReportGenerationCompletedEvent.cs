namespace Elvarel.Infrastructure.Events.ReportViewer
{
    using Qiagen.ApplicationFramework.Foundation.AsyncServices;

    /// <summary>
    /// Marker type. Subscribers receive ReportGenerationCompletedArgs through the async completed
    /// event base.
    /// </summary>
    public class ReportGenerationCompletedEvent :
            AsyncServiceCompletedEvent<ReportGenerationCompletedArgs>
    {
    }
}
