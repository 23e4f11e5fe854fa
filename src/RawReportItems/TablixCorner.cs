namespace Elvarel.Infrastructure.RawReportItems
{
    using System;

    /// <summary>
    /// Currently, a corner with non-empty cell declarations is prohibited in layout tables.
    /// </summary>
    [Serializable]
    public class TablixCorner
    {
        /// <summary>
        /// Always true. The class holds no cell data, so every corner counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            return true;
        }
    }
}
