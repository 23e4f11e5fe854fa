namespace Elvarel.Infrastructure.Events
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event to notify the development environment actvated
    /// </summary>
    public class DevelopmentEnvironmentActivatedEvent : EventAggregatorEventBase<DevelopmentEnvironmentActivatedEventArgs>
    {
    }

    /// <summary>
    /// Represents the event parameters of <see cref="DevelopmentEnvironmentActivatedEvent"/>
    /// </summary>
    public class DevelopmentEnvironmentActivatedEventArgs : EventArgs
    {
    }
}
