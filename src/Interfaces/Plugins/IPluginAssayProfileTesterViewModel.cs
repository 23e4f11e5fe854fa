using Microsoft.Practices.Composite.Regions;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Interface of the viewmodel of the plugin's assay profile tester.
    /// </summary>
    public interface IPluginAssayProfileTesterViewModel : IPluginViewModel
    {
        /// <summary>
        /// Shows the assay profile tester dialog.
        /// </summary>
        void ShowDialog();

        /// <summary>
        /// Initializes the assay profile tester viewmodel.
        /// </summary>
        /// <param name="regionManager">The UI region manager</param>
        /// <param name="regionName">The name of the UI region hosting the viewmodel</param>
        void Initialize(IRegionManager regionManager, string regionName);
    }
}
