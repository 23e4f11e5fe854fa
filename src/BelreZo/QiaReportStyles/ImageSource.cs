namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'Source' element of the report. We use this to save the Source
    /// for the Image element
    /// </summary>
    public enum ImageSource
    {
        /// <summary>
        /// Source indicates that the image value is a field in the datatable .
        /// </summary>
        Database,
        /// <summary>
        /// Source indicates that the image is embedded in value
        /// </summary>
        Embedded,
        /// <summary>
        /// Source indicates that the image is an external source
        /// </summary>
        External,
    }
}
