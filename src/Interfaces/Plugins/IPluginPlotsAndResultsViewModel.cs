using Elvarel.Infrastructure.Environments;
using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Plugin-specific view model for the plots and results view
    /// </summary>
    public interface IPluginPlotsAndResultsViewModel : IPluginViewModel
    {
        /// <summary>
        /// Initialize the view model data.
        /// </summary>
        /// <param name="assayProfile">Assay profile.</param>
        /// <param name="experiment">Experiment</param>
        /// <param name="environment">The state of the environment</param>
        /// <param name="assayId">Id of the assay</param>
        void Initialize(AssayProfile assayProfile, Experiment experiment, Environmental environment, int assayId);

        /// <summary>
        /// Updates the data of the plot and results views
        /// </summary>
        /// <param name="analyzedExperiment">The analyzed experiment used to take data for the update from.</param>
        /// <param name="analyzedAssayProfile">The assay profile.</param>
        /// <param name="environment">The state of the environment</param>
        /// <param name="assayId">Id of the assay</param>
        void UpdatePlotsAndResultData(Experiment analyzedExperiment, AssayProfile analyzedAssayProfile, Environmental environment, int assayId);

        /// <summary>
        /// To clean up resources 
        /// </summary>
        void DisposeChildViews();
    }
}
