using Elvarel.ObjectModel.Profiles.Assay;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Service to export/archive an assay profile.
    /// </summary>
    public interface IAssayProfileExportService
    {
        /// <summary>
        /// Starts an asynchronous export task using the given <see cref="ServiceHandle"/>.
        /// </summary>
        /// <param name="handle">The service handle that will be used by the worker.</param>
        /// <param name="assayProfile">The <see cref="AssayProfile"/> to be exported.</param>
        /// <param name="targetPath">The absolute target path for the export.</param>
        void ExportAssayProfileAsync(ServiceHandle handle, AssayProfile assayProfile, string targetPath);

        /// <summary>
        /// Cancels an ongoing export task.
        /// </summary>
        /// <param name="handle">The <see cref="ServiceHandle"/> associated with the export task.</param>
        void CancelAsyncExport(ServiceHandle handle);
    }
}
