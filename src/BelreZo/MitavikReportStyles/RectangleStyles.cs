using System.Drawing;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    /// <summary>
    /// Fill color of a rectangle; its border is the inherited Border.
    /// </summary>
    public class RectangleStyles : CommonStyles
    {
        public Color BackgroundColor { get; set; }
    }
}
