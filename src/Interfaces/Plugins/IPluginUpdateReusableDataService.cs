using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Profiles.Assay;
using Ralsatra.ApplicationFramework.Internationalization;
using System.Collections.Generic;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of a plugin update reusable data service.
    /// </summary>
    public interface IPluginUpdateReusableDataService
    {
        /// <summary>
        /// Deletes the reusable data on assay profile deactivation.
        /// </summary>
        /// <param name="assayProfile">Assay profile to be deactivated</param>
        /// <returns>Success message in case of success else Failure message.</returns>
        RalsatraMessage DeleteReusableDataOnAssayProfileDeactivation(AssayProfile assayProfile);

        /// <summary>
        /// Updates the re-usable data.
        /// </summary>
        /// <param name="serialNumber">Instrument serial number</param>
        /// <param name="cyclerOTVPoints">Cycler otv points</param>
        void UpdateReusableData(string serialNumber, IList<OTVPoint> cyclerOTVPoints);

        /// <summary>
        /// Determines whether an assay profile deactivation may succeed or fail depending on the core data.
        /// </summary>
        /// <param name="assayProfile">Assay profile to be deactivated</param>
        /// <returns>
        /// Success or Failure message.
        /// </returns>
        RalsatraMessage CheckAssayDeactivationResult(AssayProfile assayProfile);

        /// <summary>
        /// Determines whether an assay profile import may succeed or fail depending on the core active version
        /// </summary>
        /// <param name="assayProfileName">assay profile that might be imported</param>
        /// <param name="activeVersion">the active version in the database</param>
        /// <returns>
        /// Success or Failure message.
        /// </returns>
        RalsatraMessage CheckAssayImportResult(string assayProfileName, RalsatraVersion activeVersion);
    }
}
