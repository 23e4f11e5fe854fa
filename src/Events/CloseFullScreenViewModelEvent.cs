namespace Elvarel.Infrastructure.Events
{
    using Qiagen.ApplicationFramework.Foundation.Events;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Event to register and publish when need to close a view model
    /// </summary>
    public class CloseFullScreenViewModelEvent : EventAggregatorEventBase<CloseFullScreenViewModelArguments>
    {
    }
}
