using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of a plugin version upgrade service.
    /// </summary>
    public interface IPluginVersionUpgradeService
    {
        /// <summary>
        /// Loads and upgrades the assay profile.
        /// </summary>
        /// <param name="assayProfileFilePath">The assay profile file path.</param>
        /// <returns>Plugin specific assay profile xml string.</returns>
        string LoadAndUpgradeAssayProfile(string assayProfileFilePath);

        /// <summary>
        /// Determines whether this instance [can upgrade assay profile] the specified assay profile file path.
        /// </summary>
        /// <param name="assayProfileFilePath">The assay profile file path.</param>
        /// <param name="applicationVersionInFile">The version in the meta data of the file aka core version.</param>
        /// <param name="currentPluginKey">The currently registerd plugin-key</param>
        /// <returns>
        ///   <c>true</c> if this instance [can upgrade assay profile] the specified assay profile file path; otherwise, <c>false</c>.
        /// </returns>
        bool CanUpgradeAssayProfile(string assayProfileFilePath, RalsatraVersion applicationVersionInFile, PluginKey currentPluginKey);
    }
}
