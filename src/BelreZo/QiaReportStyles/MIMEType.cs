using System;

namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'MIMEType' element of the report. We use this to save the
    /// MIME Type of the image element.
    /// </summary>
    public enum MIMEType
    {
        /// <summary>
        /// Indicates that the image is a bitmap
        /// </summary>
        Bmp,
        /// <summary>
        /// Indicates that the image is a JPEG
        /// </summary>
        Jpeg,
        /// <summary>
        /// Indicates that the image is a GIF
        /// </summary>
        Gif,
        /// <summary>
        /// Indicates that the image is a PNG
        /// </summary>
        Png,
        /// <summary>
        /// Indicates that the image is a transparent PNG
        /// </summary>
        Xpng,
    }
}
