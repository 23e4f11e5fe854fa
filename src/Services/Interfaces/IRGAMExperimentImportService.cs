using Ralsatra.ApplicationFramework.Foundation.AsyncServices;
using Elvarel.Infrastructure.Services.RGAMImportExport;

namespace Elvarel.Infrastructure.Services.Interfaces
{
    /// <summary>
    /// An interface for an RGAM experiment import service.
    /// </summary>
    public interface IRGAMExperimentImportService
    {
        /// <summary>
        /// Imports the RGAM experiment.
        /// </summary>
        /// <param name="handle">Handle of a service.</param>
        /// <param name="payload">RGAM experiment import payload.</param>
        void ImportRGAMExperimentAsync(ServiceHandle handle, RGAMExperimentImportPayload payload);

        /// <summary>
        /// Cancels the RGAM experiment import.
        /// </summary>
        /// <param name="handle">Handle of a service.</param>
        void CancelRGAMExperimentImport(ServiceHandle handle);
    }
}
