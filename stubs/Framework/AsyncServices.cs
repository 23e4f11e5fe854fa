// Stand-in for the maker's application framework (Ralsatra.ApplicationFramework.Foundation.AsyncServices):
// services that run each operation on a worker thread of its own and report through aggregator events.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Practices.Composite.Events;
using Ralsatra.ApplicationFramework.Foundation.Events;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;

namespace Ralsatra.ApplicationFramework.Foundation.AsyncServices
{
    /// <summary>Identifies one asynchronous operation, from its start to its cancel and its events.</summary>
    public class ServiceHandle
    {
    }

    public class AsyncServiceCompletedArgs
    {
        protected AsyncServiceCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle)
        {
            Error = error;
            Canceled = canceled;
            Handle = handle;
        }

        public RalsatraException Error { get; private set; }

        public bool Canceled { get; private set; }

        public ServiceHandle Handle { get; private set; }

        /// <summary>Throws the error of a failed operation, or InvalidOperationException for a canceled one.</summary>
        protected void RaiseExceptionIfNecessary()
        {
            if (Error != null)
            {
                throw Error;
            }

            if (Canceled)
            {
                throw new InvalidOperationException("The operation was canceled.");
            }
        }
    }

    public class AsyncServiceProgressArgs
    {
        protected AsyncServiceProgressArgs(int progressPercentage, ServiceHandle handle)
        {
            ProgressPercentage = progressPercentage;
            Handle = handle;
        }

        public int ProgressPercentage { get; private set; }

        public ServiceHandle Handle { get; private set; }
    }

    public class AsyncServiceCompletedEvent<TArgs> : EventAggregatorEventBase<TArgs> where TArgs : AsyncServiceCompletedArgs
    {
    }

    public class AsyncServiceProgressEvent<TArgs> : EventAggregatorEventBase<TArgs> where TArgs : AsyncServiceProgressArgs
    {
    }

    /// <summary>What an AsyncServiceBase starts and stops.</summary>
    public interface IWorkerThread
    {
        /// <summary>Does the work on the calling thread.</summary>
        void Run(object data);

        /// <summary>Asks the work to stop at its next check.</summary>
        void RequestStop();
    }

    /// <summary>Starts one worker per handle on a background thread of its own; StopThread asks that worker to stop.</summary>
    public abstract class AsyncServiceBase : ServiceBase
    {
        private readonly Dictionary<ServiceHandle, IWorkerThread> workers = new Dictionary<ServiceHandle, IWorkerThread>();

        protected AsyncServiceBase(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger, IDispatcher dispatcher) : base(eventAggregator, logger)
        {
            Dispatcher = dispatcher;
        }

        protected IDispatcher Dispatcher { get; private set; }

        /// <summary>True while the service cannot take another operation.</summary>
        protected abstract bool IsBusy { get; }

        protected abstract IWorkerThread CreateWorkerThread(ServiceHandle handle);

        protected void StartThread(ServiceHandle handle, object parameters)
        {
            if (IsBusy)
            {
                throw new InvalidOperationException("The service is busy.");
            }

            var worker = CreateWorkerThread(handle);
            lock (workers)
            {
                workers[handle] = worker;
            }

            var thread = new Thread(() =>
            {
                try
                {
                    worker.Run(parameters);
                }
                finally
                {
                    lock (workers)
                    {
                        IWorkerThread current;
                        if (workers.TryGetValue(handle, out current) && current == worker)
                        {
                            workers.Remove(handle);
                        }
                    }
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        protected void StopThread(ServiceHandle handle)
        {
            IWorkerThread worker;
            lock (workers)
            {
                workers.TryGetValue(handle, out worker);
            }

            if (worker != null)
            {
                worker.RequestStop();
            }
        }
    }

    /// <summary>
    /// The work of one operation: DoWork gets StartThread's parameters and publishes progress and completion through the
    /// dispatcher; an exception out of DoWork is published as CreateExceptionArguments' completed args.
    /// </summary>
    public abstract class WorkerThreadBase<TCompletedEvent, TCompletedArgs, TProgressEvent, TProgressArgs> : IWorkerThread
        where TCompletedEvent : AsyncServiceCompletedEvent<TCompletedArgs>
        where TCompletedArgs : AsyncServiceCompletedArgs
        where TProgressEvent : AsyncServiceProgressEvent<TProgressArgs>
        where TProgressArgs : AsyncServiceProgressArgs
    {
        private readonly IEventAggregator eventAggregator;
        private readonly IDispatcher dispatcher;
        private volatile bool stopRequested;

        protected WorkerThreadBase(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IRalsatraLoggerFacade logger)
        {
            Handle = handle;
            this.eventAggregator = eventAggregator;
            this.dispatcher = dispatcher;
        }

        public ServiceHandle Handle { get; private set; }

        public abstract void DoWork(object data);

        public void Run(object data)
        {
            try
            {
                DoWork(data);
            }
            catch (Exception ex)
            {
                SendCompletedEvent(CreateExceptionArguments(ex));
            }
        }

        public void RequestStop()
        {
            stopRequested = true;
        }

        protected abstract TCompletedArgs CreateExceptionArguments(Exception ex);

        protected bool ShouldStop()
        {
            return stopRequested;
        }

        protected void SendProgressEvent(TProgressArgs args)
        {
            dispatcher.Invoke(() => eventAggregator.GetEvent<TProgressEvent>().Publish(args));
        }

        protected void SendCompletedEvent(TCompletedArgs args)
        {
            dispatcher.Invoke(() => eventAggregator.GetEvent<TCompletedEvent>().Publish(args));
        }
    }
}
