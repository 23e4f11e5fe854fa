namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    /// <summary>
    /// Space between an item's edge and its content, in centimeters; all sides start at 0.
    /// </summary>
    public class Padding
    {
        public double Left { get; set; }

        public double Right { get; set; }

        public double Top { get; set; }

        public double Bottom { get; set; }
    }
}
