/*
 * Pairs a colour with a line style for drawing a curve; the colour starts null and an unset style
 * reads as Solid, the enum's zero value.
 */
using System;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.ObjectModel.Experiments
{
    [Serializable]
    public class CurveVisualization : ObjectModelBase
    {
        public RgbColor Color { get; set; }

        public CurveStyle Style { get; set; }
    }
}
