namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'TablelayoutDirection' element of the Table object . We use this to indicate
    /// the direction the table is layouted
    /// </summary>
    public enum TableLayoutDirection
    {
        /// <summary>
        /// The table is layouted from left to right
        /// </summary>
        LTR,
        /// <summary>
        /// The table is layouted from right to left
        /// </summary>
        RTL,
    }
}
