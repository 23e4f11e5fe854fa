namespace Elvarel.Infrastructure.Services.LIMSExport
{
    using System.Collections.Generic;
    using Elvarel.ObjectModel.DataTypes;
    using Elvarel.ObjectModel.Experiments;
    using Ralsatra.ApplicationFramework.Foundation.AsyncServices;

    /// <summary>
    /// Defines the methods for the saving LIMSResult to the directory
    /// </summary>
    public interface ILIMSResultExportService
    {
        /// <summary>
        /// Exports the experiment released results
        /// </summary>
        /// <param name="handle">The Service handle</param>
        /// <param name="experiment">instance of experiment</param>
        /// <param name="assayProfileKey">The assay Profile Key</param>
        /// <param name="releasedSamples">List of released samples</param>
        /// <param name="targetPath">file path to save</param>
        /// <param name="selectedDisplayFormat">The selected display format</param>
        void ExportLIMSResultAsync(ServiceHandle handle, Experiment experiment, AssayProfileKey assayProfileKey, List<Sample> releasedSamples, string targetPath, ConcentrationDisplayFormat selectedDisplayFormat);

        /// <summary>
        /// Cancels the LIMS export.
        /// </summary>
        /// <param name="handle">The Service handle</param>
        void CancelLIMSExport(ServiceHandle handle);
    }
}
