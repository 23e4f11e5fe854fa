/*
 * Declares a release status enum whose only member, Requested, is its default zero.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum SampleReleaseStatus
    {
        Requested
    }
}
