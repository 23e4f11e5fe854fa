using System.Collections.Generic;
using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Worklists;
using Ralsatra.Theme.Utility;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Suggests to the user which of the cyclers is most appropriate for the given worklist.
    /// </summary>
    public interface ICyclerSelectionHintService
    {
        /// <summary>
        /// Gets the most appropriate cyclers represented as their serial number, given the correct assayReactionVolume for the worklist
        /// </summary>
        /// <param name="worklist">The worklist to assess the choice for</param>
        /// <param name="assayProfileKey">The key of the assay profile, because this information is only stored on experiment level, not worklist level.</param>
        List<string> GetPreferredCyclers(Worklist worklist, AssayProfileKey assayProfileKey);

        /// <summary>
        /// Translates the given cyclers to a usable messageItem list instead of strings
        /// </summary>
        /// <param name="preferredCyclers">The list of preferred cyclers</param>
        List<MessageItem> GetPreferredCyclersMessages(List<CyclerTO> preferredCyclers);
    }
}
