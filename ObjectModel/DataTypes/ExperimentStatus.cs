/*
 * Declares an experiment status enum whose only member, Success, is its default zero, so an unset
 * status reads as Success.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum ExperimentStatus
    {
        Success
    }
}
