/*
 * Lists two target kinds; SpecificTarget is first and so the default zero value.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum TargetType
    {
        SpecificTarget,
        QuantificationReference
    }
}
