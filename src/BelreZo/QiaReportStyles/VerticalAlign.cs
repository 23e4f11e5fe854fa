namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'VerticalAlign' element of the report. This enum is used align the text
    /// vertically within the ReportItem
    /// </summary>
    public enum VerticalAlign
    {
        /// <summary>
        /// Default vertical alignment
        /// </summary>
        Default,
        /// <summary>
        /// Text is top-aligned
        /// </summary>
        Top,
        /// <summary>
        /// Text is middle-aligned
        /// </summary>
        Middle,
        /// <summary>
        /// Text is bottom-aligned
        /// </summary>
        Bottom,
    }
}
