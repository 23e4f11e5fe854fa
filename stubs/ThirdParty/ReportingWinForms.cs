// Stand-in for the Report Viewer control for Windows Forms (Microsoft.Reporting.WinForms), which no package registry
// serves: compile-only, the report data source and the viewer control as types.
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
    }

    public class ReportViewer : UserControl
    {
    }
}
