/*
 * Runs one export on a worker thread. It validates the arguments, creates a RexFileCreator and
 * initializes it with the experiment and target path. It then fills each section in a fixed order
 * and serializes the result to file, reporting progress in steps of ten from 0 to 100. Before each
 * step it checks ShouldStop and, if a stop was requested, sends a cancelled completion once.
 * Exceptions become error completions through CreateExceptionArguments, and the single resultValue
 * is cleared on failure paths before it is passed to listeners.
 */
using Elvarel.Infrastructure.Exceptions;
using Elvarel.Infrastructure.Interfaces.RexHandling;
using Elvarel.ObjectModel.Experiments;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Utility.Wrappers;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using System;
using System.Diagnostics.CodeAnalysis;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexExport
{
    public class RexFileExportWorker :  WorkerThreadBase<RexFileExportCompletedEvent,
                                                        RexFileExportCompletedArgs,
                                                        RexFileExportProgressEvent,
                                                        RexFileExportProgressArgs>
    {
        /// <summary>
        /// One instance per worker, handed to every completion event, so clearing or filling it
        /// decides what listeners read.
        /// </summary>
        private readonly RexFileExportReturnValue resultValue;
        private readonly IRalsatraLoggerFacade logger;
        private RexFileExportArgs parameters;
        /// <summary>
        /// Null until the first stage creates it.
        /// </summary>
        private RexFileCreator rexFileCreator;
        /// <summary>
        /// Set by the first AbortExport call, so later failed stop checks send no second cancelled
        /// completion.
        /// </summary>
        private bool aborted;

        public RexFileExportWorker(string name, ServiceHandle handle, IEventAggregator eventAggregator, IDispatcher dispatcher, IRalsatraLoggerFacade logger) : base(name, handle, eventAggregator, dispatcher, logger)
        {
            this.logger = logger;
            parameters = null;
            rexFileCreator = null;
            resultValue = new RexFileExportReturnValue();
        }

        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "I want to catch a general exception because multiple types can occur.")]
        public override void DoWork(object data) {
            // A null or wrongly typed argument becomes null here instead of throwing, and is then
            // reported as a missing experiment.
            parameters = data as RexFileExportArgs;
            // Recorded before any validation, so failure completions also carry the name whenever
            // an experiment was supplied.
            resultValue.ExportedExperimentName = parameters?.Experiment?.Name;
            if (parameters == null)            {
                InvalidateResult();
                var message = new RalsatraMessage(Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys.RexFileExportService_NoExperiment);
                SendCompletedEvent(new RexFileExportCompletedArgs(new RexServiceException(message), false, Handle, resultValue));
                return;
            }

            // The 0% report is sent even when the experiment turns out to be null below.
            SendProgressEvent(new RexFileExportProgressArgs(0, Handle));

            // Experiment is loaded from user and might therefore be null.
            if (parameters.Experiment != null) {
                try {
                    bool isValid = false;
                    if (!ShouldStop()) {
                        rexFileCreator = new RexFileCreator(logger, ServiceLocator.Current.GetInstance<IUnityContainer>());
                        SendProgressEvent(new RexFileExportProgressArgs(10, Handle));
                    } else {
                        AbortExport();
                    }

                    if(!ShouldStop()) {
                        // If Initialize returns false, an error completion is sent and isValid
                        // stays false. The fill stages are then skipped and no cancellation
                        // follows. resultValue still holds its initial unsuccessful values.
                        isValid = rexFileCreator.Initialize(parameters.Experiment, parameters.FilePath);
                        if(!isValid) {
                            var result = new RexFileExportCompletedArgs(new RalsatraException(new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_InvalidExperiment)), false, Handle, resultValue);
                            SendCompletedEvent(result);
                        }
                        else {
                            SendProgressEvent(new RexFileExportProgressArgs(20, Handle));
                        }
                    }
                    else {
                        AbortExport();
                    }

                    if(isValid) {
                        // Each stage follows the same pattern: check for a stop, run one section,
                        // then report 10% more. A stop takes effect only between stages, and a
                        // section that has already started runs to its end.
                        if (!ShouldStop()) {
                            rexFileCreator.FillRexExperimentInfo();
                            SendProgressEvent(new RexFileExportProgressArgs(30, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.FillRexSamples();
                            SendProgressEvent(new RexFileExportProgressArgs(40, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.FillRexChannels();
                            SendProgressEvent(new RexFileExportProgressArgs(50, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.FillRexRawChannels();
                            SendProgressEvent(new RexFileExportProgressArgs(60, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.FillRexProfile();
                            SendProgressEvent(new RexFileExportProgressArgs(70, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.FillRexTemperatureTrace();
                            SendProgressEvent(new RexFileExportProgressArgs(80, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.FillAutoGain();
                            SendProgressEvent(new RexFileExportProgressArgs(90, Handle));
                        } else {
                            AbortExport();
                        }

                        if (!ShouldStop()) {
                            rexFileCreator.SerializeToFile();
                            SendProgressEvent(new RexFileExportProgressArgs(100, Handle));
                            // Success and path are set after writing but before the completion
                            // event, so listeners see the final values. The path comes from the
                            // creator, not from the arguments.
                            resultValue.Success = true;
                            resultValue.PathToWrittenFile = rexFileCreator.FilePath;
                            SendCompletedEvent(new RexFileExportCompletedArgs(null, false, Handle, resultValue));
                        } else {
                            AbortExport();
                        }
                    }
                }
                catch (Exception e) {
                    InvalidateResult();
                    SendCompletedEvent(CreateExceptionArguments(e));
                }
            }
            else {
                // Uses the same message and exception type as the case where no arguments were
                // passed.
                InvalidateResult();
                var message = new RalsatraMessage(Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys.RexFileExportService_NoExperiment);
                SendCompletedEvent(new RexFileExportCompletedArgs(new RexServiceException(message), false, Handle, resultValue));
                return;
            }
        }

        /// <summary>
        /// Wraps the caught exception as the inner exception of a RexServiceException with the
        /// cancelled flag false. When called from DoWork's catch block, parameters.Experiment has
        /// already been checked as non-null, so its name can be read here.
        /// </summary>
        protected override RexFileExportCompletedArgs CreateExceptionArguments(Exception ex)
        {
            RalsatraMessage message = null;
            // An OptimisticLockException gets the experiment-removed text with the experiment's
            // name. Any other exception gets its own message.
            if (ex is OptimisticLockException)
                // take care that the experiment could be removed by the user between setting the context and executing it because this threat runs asynchronously.
                message = new RalsatraMessage(Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys.RexFileExportService_Error, Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys.ExperimentRemoved_msg, parameters.Experiment.Name);
            else
                message = new RalsatraMessage(Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys.RexFileExportService_Error, ex.Message);

            return new RexFileExportCompletedArgs(
                new RexServiceException(
                    message, ex), false, Handle, resultValue);
        }

        /// <summary>
        /// Sends the cancelled completion, with canceled set to true, at most once per worker, and
        /// only after clearing the result.
        /// </summary>
        private void AbortExport() {
            if (aborted) {
                return;
            }

            aborted = true;
            InvalidateResult();
            var message = new RalsatraMessage(Elvarel.Infrastructure.Resources.Messages.MessageKeys.RexFileExportService_Canceled);
            SendCompletedEvent(new RexFileExportCompletedArgs(new RexServiceException(message), true, Handle, resultValue));
        }

        /// <summary>
        /// Resets only success and path. ExportedExperimentName is kept so failure reports still
        /// name the experiment.
        /// </summary>
        private void InvalidateResult() {
            resultValue.Success = false;
            resultValue.PathToWrittenFile = null;
        }
    }
}
