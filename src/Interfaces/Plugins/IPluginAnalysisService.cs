using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Profiles.Assay;
namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of a plugin analysis service.
    /// </summary>
    public interface IPluginAnalysisService
    {
        /// <summary>
        /// Analyzes the specified assay.
        /// </summary>
        /// <param name="assay">The assay.</param>
        /// <param name="experiment">contains data to perform analysis.</param>
        /// <param name="assayProfile">Assay profile.</param>
        void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile);
    }
}
