using System.Collections.Generic;
using Elvarel.Infrastructure.InfoObjects;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of a plugin for editing a sample profile.
    /// </summary>
    public interface IPluginEditSampleProfileService
    {
        /// <summary>
        /// Gets a list of allowed sample and control types.
        /// </summary>
        /// <param name="verifyAssayProfileQuantitative">Should assay profile be considered in verifying if allowed or not.</param>
        /// <returns>List of sample</returns>
        IList<SampleAndControlType> GetAllowedSampleAndControlTypes(bool verifyAssayProfileQuantitative);
    }
}
