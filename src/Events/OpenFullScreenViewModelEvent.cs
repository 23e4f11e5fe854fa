namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Event to register and publish when need to open a view model
    /// </summary>
    public class OpenFullScreenViewModelEvent : EventAggregatorEventBase<OpenFullScreenViewModelArguments>
    {
    }
}
