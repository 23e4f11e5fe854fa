namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    /// <summary>
    /// Space between an item's edge and its content.
    /// </summary>
    public class Padding
    {
    }
}
