using Elvarel.ObjectModel.Experiments;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

namespace Elvarel.Infrastructure.Services.RGAMImportExport
{
    /// <summary>
    /// Arguments for the experiment import completed event.
    /// </summary>
    public class RGAMExperimentImportCompletedArgs : AsyncServiceCompletedArgs
    {
        private readonly RGAMExperimentImportPayload _result;

        /// <summary>
        /// Stores importedExperiment and alreadyExistAndNotReplaced as given. They are read back
        /// through ImportedExperiment and AlreadyExistsAndNotReplaced.
        /// </summary>
        public RGAMExperimentImportCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle, RGAMExperimentImportPayload result, Experiment importedExperiment, bool alreadyExistAndNotReplaced) 
           : base(error, canceled, handle)
        {
            _result = result;
            ImportedExperiment = importedExperiment;
            AlreadyExistsAndNotReplaced = alreadyExistAndNotReplaced;
        }

        /// <summary>
        /// Payload of the result.
        /// </summary>
        public RGAMExperimentImportPayload Result
        {
            get
            {
                // Only Result calls RaiseExceptionIfNecessary. The other two properties return
                // their values without that call.
                RaiseExceptionIfNecessary();
                return _result;
            }
        }

        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public bool AlreadyExistsAndNotReplaced { get; private set; }

        public Experiment ImportedExperiment { get; private set; }
    }

    /// <summary>
    /// An event that will be fired when the experiment import has completed
    /// </summary>
    public class RGAMExperimentImportCompletedEvent : AsyncServiceCompletedEvent<RGAMExperimentImportCompletedArgs>
    {
    }
}
