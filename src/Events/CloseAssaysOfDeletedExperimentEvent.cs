namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Defines an Event that allows to close all the assay view models if this view's experiment is removed
    /// </summary>
    public class CloseAssaysOfDeletedExperimentEvent : EventAggregatorEventBase<CloseAssaysOfDeletedExperimentEventArgs>
    {
    }
}
