using Elvarel.ObjectModel.Experiments;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Worklists;
using Ralsatra.ApplicationFramework.Internationalization;
using System.Collections.Generic;
namespace Elvarel.Infrastructure.Interfaces.Plugins.ReusableResults
{
    /// <summary>
    /// An interface of a plugin reusable data service.
    /// </summary>
    public interface IPluginReusableDataService
    {
        /// <summary>
        /// Gets the messages for reusable data assessment.
        /// </summary>
        /// <param name="assayProfile">Selected assay profile.</param>
        /// <param name="experiment">Experiment.</param>
        /// <param name="instrumentSerialNumber">Compute or instrument serial number.</param>
        /// <returns>
        /// List of messages
        /// </returns>
        List<RalsatraMessage> GetReusableDataAssessmentMessages(AssayProfile assayProfile, Experiment experiment, string instrumentSerialNumber);

        /// <summary>
        /// Determines whether reusable data for current Assay is required.
        /// </summary>
        /// <param name="assayProfile">Selected assay profile.</param>
        /// <param name="worklist">Worklist assay</param>
        /// <returns>
        ///   <c>true</c> if [is reusable data required for current] [the specified assay profile]; otherwise, <c>false</c>.
        /// </returns>
        bool IsReusableDataRequired(AssayProfile assayProfile, Worklist worklist);

        /// <summary>
        /// Gets the list of messages for editing the experiment result.
        /// </summary>
        /// <returns>List of messages.</returns>
        List<RalsatraMessageBase> RequestPluginForMessages();
    }
}
