using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of plugin data creator service.
    /// </summary>
    public interface IPluginDataCreatorService
    {
        /// <summary>
        /// Gets an instance of assay plugin data.
        /// </summary>
        AssayPluginDatabase NewAssayPluginData { get; }

        /// <summary>
        /// Gets an instance of sample plugin data.
        /// </summary>
        SamplePluginDatabase NewSamplePluginData { get; }

        /// <summary>
        /// Gets an instance of target plugin data.
        /// </summary>
        TargetPluginDatabase NewTargetPluginData { get; }
    }
}
