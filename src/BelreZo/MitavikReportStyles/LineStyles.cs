/*
 * Style of a drawn line: color, thickness and a border style, on top of the common styles.
 */
using System.Drawing;
using Elvarel.Infrastructure.BelreZo.QiaReportStyles;

namespace Elvarel.Infrastructure.BelreZo.MitavikReportStyles
{
    public class LineStyles : CommonStyles
    {
        public Color Color { get; set; }

        public double Thickness { get; set; }

        public BorderStyle BorderStyle { get; set; }
    }
}
