using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure
{
    /// <summary>
    /// Analysis Interface
    /// </summary>
    public interface IAnalysisService
    {
        /// <summary>
        /// determination of sample results based on calculated signals.
        /// </summary>
        /// <param name="assay">the assay</param>
        /// <param name="experiment">the experiment</param>
        void Analyze(Assay assay, Experiment experiment);

        /// <summary>
        /// determination of sample results based on calculated signals. Handle if AssayProfile
        /// </summary>
        /// <param name="assay">the assay</param>
        /// <param name="experiment">the experiment</param>
        /// <param name="assayProfile">the assayProfile</param>
        void Analyze(Assay assay, Experiment experiment, AssayProfile assayProfile);
    }
}
