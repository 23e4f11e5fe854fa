/*
 * Declares an enum with no named members, so zero is its default.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum WorklistRunStatus
    {
    }
}
