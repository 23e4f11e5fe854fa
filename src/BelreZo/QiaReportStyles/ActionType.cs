using System;

namespace Elvarel.Infrastructure.BelreZo.QiaReportStyles
{
    /// <summary>
    /// Valid Value for the 'DefaultAction' element of the report. We use this to save the Type, Target and
    /// Label for the Action of the element
    /// </summary>
    public enum ActionType
    {
        /// <summary>
        /// No default action for the report item
        /// </summary>
        None,
        /// <summary>
        /// Indicates that the default action is a goto bookmark action
        /// </summary>
        GotoBookmark,
        /// <summary>
        /// Indicates that the default action is a goto URL
        /// </summary>
        GotoURL,
    }
}
