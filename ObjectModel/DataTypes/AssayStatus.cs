/*
 * Declares an enum with no named members, so only zero is its default.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum AssayStatus
    {
    }
}
