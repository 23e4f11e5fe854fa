using System;

namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'Type' element of the pagebreak. We use this to specify whether
    /// a page break is required after a TableRow or not.
    /// </summary>
    public enum PageBreak
    {
        /// <summary>
        /// No Pagebreak needed for the report item
        /// </summary>
        None,
        /// <summary>
        /// Indicates that the report item should have a pagebreak at the start
        /// </summary>
        Start,
        /// <summary>
        /// Indicates that the report item have a pagebreak at the end
        /// </summary>
        End,
        /// <summary>
        /// Indicates that the report item have a pagebreak at both the start and the end
        /// </summary>
        StartAndEnd,
    }
}
