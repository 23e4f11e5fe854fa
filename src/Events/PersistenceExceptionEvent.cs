namespace Elvarel.Infrastructure.Events
{
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event class to notify any persistence exception
    /// </summary>
    public class PersistenceExceptionEvent : EventAggregatorEventBase<PersistenceExceptionEventArgs>
    {
    }
}
