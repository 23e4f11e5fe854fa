using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay;
using Ralsatra.ApplicationFramework.Foundation.Data;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// IRepository containing the mehtods neede for assay profile specific
    /// data access.
    /// </summary>
    public interface IAssayProfileRepository : IRepository<AssayProfile>, IRepositoryWithTypedId<AssayProfile, int>
    {
        /// <summary>
        /// Gets the assay profile by its name, version and mode.
        /// </summary>
        /// <param name="assayProfileKey">The assay profile key.</param>
        AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey);

        /// <summary>
        /// Gets the assay profile by its name version and mode.
        /// Uses eager fetching to preload the rotorTypes, reaction volumes and report fields objects.
        /// </summary>
        /// <param name="assayProfileKey"></param>
        /// <returns></returns>
        AssayProfile GetByNameVersionAndModeWithRotorTypeAndReactionVolumesPrefetched(AssayProfileKey assayProfileKey);
        
        /// <summary>
        /// Retrieves all active <see cref="Elvarel.ObjectModel.Profiles.Assay.AssayProfile">AssayProfiles</see> from the database.
        /// </summary>
        /// <param name="applicationMode">The application mode in which to load the assay profiles.</param>
        /// <returns><see cref="IList{AssayProfile}"/> Returns a list containing all active assay profiles.</returns>
        IList<AssayProfile> GetAllActiveAssayProfiles(ApplicationMode applicationMode);
        
        /// <summary>
        /// Gets all active <see cref="AssayProfile"/>s (metadata only) by the mode.
        /// </summary>
        /// <param name="applicationMode">The application mode.</param>
        /// <returns>All active <see cref="AssayProfile"/>s.</returns>
        IList<AssayProfile> GetAllActiveAssayProfilesMetadata(ApplicationMode applicationMode);

        /// <summary>
        /// Retrieves all active <see cref="Elvarel.ObjectModel.Profiles.Assay.AssayProfile">AssayProfiles</see> from the database filtered by given assay parameter sets.
        /// </summary>
        /// <param name="applicationMode">The application mode in which to load the assay profiles.</param>
        /// <param name="assayParameterSetNames">The names of the assay parameter sets to filter by.</param>
        /// <returns><see cref="IList{AssayProfile}"/> Returns a list containing all active assay profiles that match the given criteria.</returns>
        IList<AssayProfile> GetAllActiveAssayProfiles(ApplicationMode applicationMode, IEnumerable<string> assayParameterSetNames);

        /// <summary>
        /// Gets the version of the active assay profile by assay profile and mode.
        /// </summary>
        /// <param name="assayProfileName">Name of the assay profile</param>
        /// <param name="assayProfileMode">The assay profile mode</param>
        /// <returns></returns>
        RalsatraVersion GetActiveAssayProfileVersion(string assayProfileName, ApplicationMode assayProfileMode);

        /// <summary>
        /// Gets all assay profiles filtered by given mode
        /// </summary>
        /// <param name="applicationMode">The application mode.</param>
        IList<AssayProfile> GetAllAssayProfiles(ApplicationMode applicationMode);

        /// <summary>
        /// Get all <see cref="PluginKey"/>s required by the not expired <see cref="AssayProfile"/>s in the DB.
        /// </summary>
        IList<PluginKey> GetAllPluginKeysRequiredByNotExpiredAssayProfiles { get; }

        /// <summary>
        /// Gets all manual <see cref="AssayProfile"/>s dependent ont he given application mode.
        /// </summary>
        /// <param name="applicationMode">The application mode</param>
        /// <returns></returns>

        IList<AssayProfile> GetAllManualAssayProfiles(ApplicationMode applicationMode);

        /// <summary>
        /// Gets all assay profiles with allowed kit material numbers
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method implementation calls the db")]
        IList<AssayProfile> GetAllAssayProfilesWithAllowedKitMaterialNumbers();

        /// <summary>
        /// Gets names of all assay profiles respecting the mode in which the current user is working
        /// </summary>
        /// <param name="applicationMode">Application mode in which current user works</param>
        /// <returns>List of all assays names</returns>
        IList<string> GetAllAssayProfileNames(ApplicationMode applicationMode);

        /// <summary>
        /// Gets all assay profiles with sample profiles prefetched.
        /// </summary>
        /// <param name="applicationMode">The application mode.</param>
        /// <returns></returns>
        IList<AssayProfile> GetAllAssayProfilesWithSampleProfiles(ApplicationMode applicationMode);

        /// <summary>
        /// Gets all active assay profiles by mode.
        /// </summary>
        /// <param name="applicationMode">The application mode.</param>
        IList<AssayProfile> GetAllActiveAssayProfilesByApplicationMode(ApplicationMode applicationMode);
        /// <summary>
        /// Gets the assay profiles with the given ids.
        /// </summary>
        /// <param name="assayIdList">List of AssayProfileIDs</param>
        IEnumerable<AssayProfile> GetByIdList(ICollection<int> assayIdList);

        /// <summary>
        /// Get the one and only active assay profile for a given key 
        /// </summary>
        /// <param name="assayProfileKey"></param>
        /// <returns></returns>
        AssayProfile GetByNameVersionAndModeWithRunProfilePrefetched(AssayProfileKey assayProfileKey);

        /// <summary>
        /// Gets the plugin key for assay profile key.
        /// </summary>
        /// <param name="assayProfileKey">The assay profile key.</param>
        PluginKey GetPluginKeyForAssayProfileKey(AssayProfileKey assayProfileKey);

        /// <summary>
        /// Gets the by name version and mode prefetched.
        /// </summary>
        /// <param name="assayProfileKey">The assay profile key.</param>
        AssayProfile GetByNameVersionAndModePrefetched(AssayProfileKey assayProfileKey);
    }
}
