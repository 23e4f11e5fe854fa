// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.Events and .Services):
// aggregator events and the base of services.
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Ralsatra.ApplicationFramework.Foundation.Logging;

namespace Ralsatra.ApplicationFramework.Foundation.Events
{
    /// <summary>Base of the events published through the event aggregator.</summary>
    public class EventAggregatorEventBase<TPayload> : CompositePresentationEvent<TPayload>
    {
    }

    /// <summary>Payload of events that carry no data.</summary>
    public class EmptyEventArgument
    {
    }
}

namespace Ralsatra.ApplicationFramework.Foundation.Services
{
    public abstract class ServiceBase
    {
        protected ServiceBase(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger)
        {
            EventAggregator = eventAggregator;
            Logger = logger;
        }

        protected IEventAggregator EventAggregator { get; private set; }

        protected IRalsatraLoggerFacade Logger { get; private set; }
    }
}
