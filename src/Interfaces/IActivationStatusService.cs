using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Ralsatra.ApplicationFramework.Internationalization;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Contains the operations related to the management of the activation status of an assay profile
    /// </summary>
    public interface IActivationStatusService
    {
        /// <summary>
        /// Gets all assay profiles filtered by given mode
        /// </summary>
        /// <param name="applicationMode">Application mode in which current user works</param>
        /// <returns>Returns the list of Assay Profiles.</returns>
        IList<AssayProfile> GetAllAssayProfiles(ApplicationMode applicationMode);

        /// <summary>
        /// Gets names of all assay profiles respecting the mode in which the current user is working
        /// </summary>
        /// <param name="applicationMode">Application mode in which current user works</param>
        /// <returns>List of all assays names</returns>
        IList<string> GetAllAssayProfileNames(ApplicationMode applicationMode);

        /// <summary>
        /// Sets the status of an assay profile to active
        /// </summary>
        /// <param name="assayProfileName">The name of the assay profile to be activated</param>
        /// <param name="assayProfileVersion">The version of the assay profile to be activated</param>
        /// <param name="applicationMode">Application mode in which the current user works</param>
        RalsatraMessage ActivateAssayProfile(string assayProfileName, RalsatraVersion assayProfileVersion, ApplicationMode applicationMode);

        /// <summary>
        /// Sets the status of an assay profile to inactive
        /// </summary>
        /// <param name="assayProfileName">The name of the assay profile to be deactivated</param>
        /// <param name="assayProfileVersion">The version of the assay profile to be deactivated</param>
        /// <param name="applicationMode">Application mode in which the current user works</param>
        RalsatraMessage DeactivateAssayProfile(string assayProfileName, RalsatraVersion assayProfileVersion, ApplicationMode applicationMode);

        /// <summary>
        /// Gets the assay profile with the specified name, version and mode
        /// </summary>
        /// <param name="assayProfileName">The name of the assay profile</param>
        /// <param name="assayProfileVersion">The version of the assay profile</param>
        /// <param name="applicationMode">Application mode in which the current user works</param>
        AssayProfile GetAssayProfileByNameVersionAndMode(string assayProfileName, RalsatraVersion assayProfileVersion, ApplicationMode applicationMode);

        /// <summary>
        /// Gets all active assay profiles for a certain ApplicationMode
        /// </summary>
        /// <param name="applicationMode">Application mode in which the current user works</param>
        IList<AssayProfile> GetAllActiveAssayProfiles(ApplicationMode applicationMode);

        /// <summary>
        /// Gets all active assay profiles for a certain ApplicationMode that have one of the given assay parameter set names
        /// </summary>
        /// <param name="applicationMode">Application mode in which the current user works</param>
        /// <param name="assayParameterSetNames">The names of the assay parameter sets to filter by</param>
        IList<AssayProfile> GetAllActiveAssayProfiles(ApplicationMode applicationMode, IEnumerable<string> assayParameterSetNames);

        /// <summary>
        /// Gets the <see cref="RalsatraVersion" /> of the active <see cref="AssayProfile" /> by its name and ApplicationMode.
        /// </summary>
        /// <param name="assayProfileName">Name of the assay profile.</param>
        /// <param name="assayProfileMode">The assay profile mode.</param>
        /// <returns>The version of the active assay profile.</returns>
        RalsatraVersion GetActiveAssayProfileVersion(string assayProfileName, ApplicationMode assayProfileMode);

        /// <summary>
        /// Stores the AssayProfile in the archive.
        /// </summary>
        /// <param name="newAssayProfile">AssayProfile which will be imported</param>
        /// <returns>Message of outcome of import</returns>
        RalsatraMessage ImportAssayProfile(AssayProfile newAssayProfile);
    }
}
