/*
 * Entry point for asynchronous export requests. Each call is keyed by a ServiceHandle and starts
 * or stops a worker thread through the base class. The base obtains that worker from
 * CreateWorkerThread.
 */
using Elvarel.Infrastructure.Interfaces.RexHandling;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity.InterceptionExtension;
using Elvarel.Infrastructure.Resources;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    public class RexFileExportService : AsyncServiceBase, IRexFileExportService
    {
        public RexFileExportService(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger, IDispatcher dispatcher) : base(eventAggregator, logger, dispatcher)
        {}

        #region IRexFileExportService
        /// <summary>
        /// The ServiceCall tag lets Unity interception policies that match this tag apply to the
        /// call.
        /// </summary>
        [Tag("ServiceCall")]
        public void ExportRexFileAsync(ServiceHandle handle, RexFileExportArgs parameters) {
            StartThread(handle, parameters);
        }

        [Tag("ServiceCall")]
        public void CancelExportRexFileAsync(ServiceHandle handle) {
            // Cancellation is requested by handle. The worker only sees it at its next ShouldStop
            // check.
            StopThread(handle);
        }
        #endregion

        protected override bool IsBusy
        {
            // Always false, so this service never reports itself as busy.
            get { return false; }
        }

        protected override IWorkerThread CreateWorkerThread(ServiceHandle handle)
        {
            // A new worker is built for each handle, named from the Names resource. It shares this
            // service's aggregator, dispatcher and logger.
            return new RexFileExportWorker(Names.RexFileExportServiceWorker, handle, EventAggregator, Dispatcher, Logger);
        }
    }
}
