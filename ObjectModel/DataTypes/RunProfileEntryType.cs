/*
 * Distinguishes cycling from melt entries; Cycling is first, so it is the default zero.
 */
namespace Elvarel.ObjectModel.DataTypes
{
    public enum RunProfileEntryType
    {
        Cycling,
        Melt
    }
}
