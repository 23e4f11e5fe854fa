/*
 * Lists twelve curve styles; Solid comes first, so an unset CurveStyle field reads as Solid.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum CurveStyle
    {
        Solid,
        Dash,
        DashDot,
        DashDotDotDot,
        Dot,
        DotDotDotDot,
        Dotted,
        DoubleDerivative,
        Linear,
        LinearDerivative,
        Romboid,
        TrianglePoint
    }
}
