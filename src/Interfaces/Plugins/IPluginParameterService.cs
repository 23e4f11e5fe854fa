using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of a plugin parameter service.
    /// </summary>
    public interface IPluginParameterService
    {
        /// <summary>
        /// Called when an assay can be edited but will be declared final.
        /// </summary>
        /// <param name="assay">The assay.</param>
        void OnAssayProfileDeclaredFinal(AssayProfile assay);

        /// <summary>
        /// Called when a target will be added to an assay profile.
        /// </summary>
        /// <param name="target">The target.</param>
        void OnTargetProfileAdded(TargetProfile target);
    }
}
