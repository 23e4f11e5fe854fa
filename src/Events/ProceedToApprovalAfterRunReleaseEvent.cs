namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event to synchronize execution after run release was released.
    /// </summary>
    public class ProceedToApprovalAfterRunReleaseEvent : EventAggregatorEventBase<ProceedToApprovalAfterRunReleaseEventArgs>
    {
    }
}
