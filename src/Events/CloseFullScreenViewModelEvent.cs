namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Event to register and publish when need to close a view model
    /// </summary>
    public class CloseFullScreenViewModelEvent : EventAggregatorEventBase<CloseFullScreenViewModelArguments>
    {
    }
}
