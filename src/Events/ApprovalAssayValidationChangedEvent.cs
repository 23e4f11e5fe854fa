namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event to register and publish to indicate valid state of Approval view
    /// </summary>
    public class ApprovalAssayValidationChangedEvent : EventAggregatorEventBase<ApprovalAssayValidationChangedEventArguments>
    {
    }
}
