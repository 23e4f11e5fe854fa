using Elvarel.Infrastructure.Services.RGAMImportExport;
using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Profiles.Cycling;
using Elvarel.ObjectModel.Profiles.Report;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

namespace Elvarel.Infrastructure.Interfaces
{
  /// <summary>
  /// Interface providing export functionality for RGAM files from a experiment.
  /// </summary>
  public interface IRGAMExperimentExportService
  {
    /// <summary>
    /// Writes a rgam file from a specified experiment.
    /// <param name="handle">The specified <see cref="ServiceHandle"/> which the async method call can use to notify when the exportsingle is done or has been cancelled.</param>
    /// <param name="payload">The payload</param>
    /// </summary>
    void ExportRGAMAsync(ServiceHandle handle, RGAMExperimentExportPayload payload);


    /// <summary>
    /// Cancels the export single async.
    /// </summary>
    /// <param name="handle">The handle.</param>
    void CancelExportRGAM(ServiceHandle handle);
  }
}
