using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// The service <see cref="AssayEditorCoreController"/> implements
    /// all functions needed to open, save, check a <see cref="AssayProfile"/>
    /// </summary>
    public interface IAssayEditorCoreController
    {
        /// <summary>
        /// Gets the currently edited assay profile
        /// </summary>
        AssayProfile EditedAssayProfile { get; }
        
        /// <summary>
        /// Initializes the service.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Creates a new assay profile and makes it the currently edited one.
        /// </summary>
        /// <param name="key">The key of the plugin that provides the methods for assay profile creation.</param>
        void CreateAssayProfile(PluginKey key);

        /// <summary>
        /// Loads an assay profile from a file and makes it the currently edited one.
        /// </summary>
        /// <param name="filePath"></param>
        void LoadAssayProfile(string filePath);

        /// <summary>
        /// Stores the edited assay profile to the file located at filePath
        /// </summary>
        /// <param name="filePath"></param>
        void SaveAssayProfile(string filePath);

        /// <summary>
        /// Gets all other editors sub editor/controllers to update the assay active AssayProfile and calls it's BuildAfterCopy methods
        /// </summary>
        AssayProfile MergePluginAssayProfileWithCoreAssayProfile(AssayProfile pluginAssayProfile);

        /// <summary>
        /// Loads the administrative TO to detect changes
        /// </summary>
        AssayProfileAdministrativeTO LoadAssayProfileAdministrativeTO();

        /// <summary>
        /// Updates the assay profile Administrator TO
        /// </summary>
        /// <param name="transferObject"></param>
        void UpdateAssayProfileAdministratorTO(AssayProfileAdministrativeTO transferObject);

        /// <summary>
        /// Checks if the assay profile contains only known rotor types.
        /// </summary>
        /// <param name="profile">The <see cref="AssayProfile"/> to check</param>
        /// <returns><c>true</c> if all rotor types used by the value matrix are known by the system. <c>False</c> if it uses unknown rotor types</returns>
        bool RotorTypesAreKnownBySystem(AssayProfile profile);

        /// <summary>
        /// Checks for unsaved changes
        /// </summary>
        /// <returns></returns>
        bool AreUnsavedChangesPresent();

        /// <summary>
        /// Updates the active AssayProfile to it's final sate and is compiled from all other editors.
        /// If set to true the AssayProfile will be finalized (made none editable)
        /// </summary>      
        /// <param name="finalizeAssayProfile">If true the object is finalized (all kit lot infromation is removed)</param>
        void SetFinalStatus(bool finalizeAssayProfile);
    }
}
