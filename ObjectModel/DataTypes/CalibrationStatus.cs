/*
 * Declares a calibration status enum whose single member, UNKNOWN, is its default zero.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum CalibrationStatus
    {
        UNKNOWN
    }
}
