using System;

namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'Style' element's sub-elements. This enum is used fo rthe 14 elements 
    /// which make up the BorderStyle element of the report and indicate how the border is drawn.
    /// </summary>
    public enum BorderStyle
    {
        /// <summary>
        /// Default Borderstyle
        /// </summary>
        Default,
        /// <summary>
        /// Border is drawn as a series of dashes
        /// </summary>
        Dashed,
        /// <summary>
        /// Border is drawn as a series of dots
        /// </summary>
        Dotted,
        /// <summary>
        /// Booder is drawn as a double line
        /// </summary>
        Double,
        /// <summary>
        /// Border is not drawn
        /// </summary>
        None,
        /// <summary>
        /// Border is drawn as a solid line
        /// </summary>
        Solid,
    }
}
