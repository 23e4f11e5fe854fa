using Elvarel.ObjectModel.Experiments;

namespace Elvarel.Infrastructure.Interfaces.Plugins.ReusableResults
{
    /// <summary>
    /// An interface of a plugin run-data setup service.
    /// </summary>
    public interface IPluginRunDataSetupService
    {
        /// <summary>
        /// This method will create the plugin specific object and add to the plugin run data
        /// </summary>
        /// <param name="assay">An assay</param>
        /// <param name="serialNumber">Instrument serial number</param>
        void FillAssayRunData(Assay assay, string serialNumber);
    }
}
