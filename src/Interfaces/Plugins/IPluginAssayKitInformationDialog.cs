using Elvarel.Infrastructure.TransferObjects;
using System.Windows;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Interface of the klt plugin's display dialog.
    /// </summary>
    public interface IPluginAssayKitInformationDialog : IPluginViewModel
    {
        /// <summary>
        /// Overloaded method for show dialog passing of the data to show.
        /// </summary>
        /// <param name="worklistAssays">Worklist assays</param>
        /// <returns>Message box result.</returns>
        MessageBoxResult ShowDialog(WorklistAssaySummaryTO worklistAssays);
    }
}
