using Elvarel.ObjectModel.Profiles.Assay.Run;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Interface for the run profile compatibility check.
    /// </summary>
    public interface IRunProfileCompatibilityService
    {
        /// <summary>
        /// Check if the run profile parameter(s) related to the plugin are compatible with it.
        /// </summary>
        /// <param name="runProfile">Run profile to check</param>
        void CheckRunProfileCompatibleWithPlugin(RunProfile runProfile);
    }
}
