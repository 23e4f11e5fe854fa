/*
 * Declares an enum with no named values, so its default is unnamed zero.
 */
namespace Elvarel.ObjectModel.Runs
{
    public enum UpstreamStatus
    {
    }
}
