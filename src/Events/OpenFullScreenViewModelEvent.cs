namespace Elvarel.Infrastructure.Events
{
    using Qiagen.ApplicationFramework.Foundation.Events;
    using Qiagen.ApplicationFramework.Presentation.MVVM;

    /// <summary>
    /// Event to register and publish when need to open a view model
    /// </summary>
    public class OpenFullScreenViewModelEvent : EventAggregatorEventBase<OpenFullScreenViewModelArguments>
    {
    }
}
