using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Interfaces.RexHandling
{
    /// <summary>
    /// Interface for the rex file saving.
    /// </summary>
    public interface IRexFileExportService
    {
        /// <summary>
        /// Saves the rex file based on a unique ServiceHandle and specified parameters.
        /// </summary>
        /// <param name="handle">The unique ServiceHandle.</param>
        /// <param name="parameters">The parameters.</param>
        void ExportRexFileAsync(ServiceHandle handle, RexFileExportArgs parameters);

        /// <summary>
        /// Cancels the rex file export.
        /// </summary>
        /// <param name="handle">The unique ServiceHandle.</param>
        void CancelExportRexFileAsync(ServiceHandle handle);
    }
}
