/*
 * Declares an enum with no named members; its default is zero.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum AssayFailedFlag
    {
    }
}
