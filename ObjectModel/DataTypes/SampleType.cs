/*
 * Lists five sample kinds; Test comes first, so an unset field reads as Test.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum SampleType
    {
        Test,
        Control,
        Empty,
        Sample,
        PositioningCheck
    }
}
