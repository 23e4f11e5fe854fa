using System.Windows;
using Elvarel.Infrastructure.Events.ReportViewer;
using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Elvarel.Infrastructure.Interfaces.ReportGenerator
{
    /// <summary>
    /// Common Interface for Viewer view model.(support Package and Reports as well).
    /// </summary>
    public interface IReportViewerViewModel : IViewModel
    {
        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <param name="dataSources">The report generation completed arguments.</param>
        /// <returns>indicating what the user did when the message box closed (OK/YES/NO/CANCEL)</returns>
        MessageBoxResult ShowDialog(ReportGenerationCompletedArgs dataSources);
    }
}
