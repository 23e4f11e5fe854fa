namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// RunCheckStartRunNotifyEvent used to publish notification to all 
    /// RunWindow that someone tries to run Assay that is being executed.
    /// </summary>
    public class RunCheckStartRunNotifyEvent : EventAggregatorEventBase<string>
    {
    }
}
