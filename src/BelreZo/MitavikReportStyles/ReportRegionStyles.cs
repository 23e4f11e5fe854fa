/*
 * A style class that adds no members to CommonStyles.
 */
namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class ReportRegionStyles : CommonStyles
    {
    }
}
