using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay.Run;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Interface for the runprofile compatibility check service.
    /// </summary>
    public interface IRunProfileCompatibilityCheckService
    {
        /// <summary>
        /// Is it possible to merge run profiles with a new RunProfile depending on the run protocol?
        /// </summary>
        /// <param name="runProfiles">Specified run profiles.</param>
        /// <param name="newRunProfile">New RunProfile required for comparison.</param>
        /// <returns>
        ///   <c>true</c> if it is possible to merge the run protocols, otherwise <c>false</c>.
        /// </returns>
        bool CanMergeRunProfiles(IEnumerable<RunProfile> runProfiles, RunProfile newRunProfile);


        /// <summary>
        /// Will merge the given assay profile keys depending on their run protocol.
        /// </summary>
        /// <param name="assayProfileKeys">Given assay profile keys</param>
        /// <returns>RunProfile object with the merged values.</returns>
        RunProfile MergeRunProfiles(IEnumerable<AssayProfileKey> assayProfileKeys);

        /// <summary>
        /// Will merge the given assay profile keys depending on their run protocol.
        /// </summary>
        /// <param name="assayProfileKeys">Given assay profile keys</param>
        /// <returns>RunProfile object with the merged values.</returns>
        RunProfile MergeRunProfilesOfAssayProfiles(IEnumerable<AssayProfileKey> assayProfileKeys);
    }
}
