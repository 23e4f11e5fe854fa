namespace Elvarel.ObjectModel.DataTypes
{
    /// <summary>
    /// The sample type codes of a run export file; each value is the code written in the file.
    /// </summary>
    public enum RexControlType
    {
        Empty = 0,
        Standard = 1,
        Normal = 2,
        InternalControl = 3,
        BlankControl = 5,
        Double = 6,
        Low = 7
    }
}
