/*
 * Declares an enum with no named members; its default value is zero.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum AssayReleaseStatus
    {
    }
}
