using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;

namespace Elvarel.Infrastructure.Services.RGAMImportExport
{
    /// <summary>
    /// Arguments for the experiment export completed event.
    /// </summary>
    public class RGAMExperimentExportCompletedArgs : AsyncServiceCompletedArgs
    {
        private readonly string _result;

        /// <summary>
        /// Initializes a new instance of the <see cref="RGAMExperimentExportCompletedArgs"/> class.
        /// </summary>
        public RGAMExperimentExportCompletedArgs(RalsatraException error, bool canceled, ServiceHandle handle, string result, string exportedExperimentName, string targetFilePath)
            : base(error, canceled, handle)
        {
            _result = result;
            ExportedExperimentName = exportedExperimentName;
            // The targetFilePath argument is exposed as ExportedFilePath.
            ExportedFilePath = targetFilePath;
        }

        /// <summary>
        /// Payload of the result.
        /// </summary>
        public string Result
        {
            // Unlike ExportedExperimentName and ExportedFilePath, Result calls
            // RaiseExceptionIfNecessary before returning the stored payload.
            get
            {
                RaiseExceptionIfNecessary();
                return _result;
            }
        }

        /// <summary>
        /// Name of the exported experiment.
        /// </summary>
        public string ExportedExperimentName { get; private set; }

        /// <summary>
        /// Name of the exported file.
        /// </summary>
        public string ExportedFilePath { get; private set; }
    }

    /// <summary>
    /// An event that will be fired when the experiment export has completed
    /// </summary>
    public class RGAMExperimentExportCompletedEvent : AsyncServiceCompletedEvent<RGAMExperimentExportCompletedArgs>
    {
    }
}
