namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'TextAlign' element of the report. This enum is used to align the text within a
    /// specified report element.
    /// </summary>
    public enum TextAlign
    {
        /// <summary>
        /// Default text Allignement
        /// </summary>
        Default,
        /// <summary>
        /// Textis left-aligned if the data is viewed as a string and right-alighned if the data is viewed as a number
        /// </summary>
        General,
        /// <summary>
        /// Text is left-aligned
        /// </summary>
        Left,
        /// <summary>
        /// Text is center-aligned
        /// </summary>
        Center,
        /// <summary>
        /// Text is right-aligned
        /// </summary>
        Right,
    }
}
