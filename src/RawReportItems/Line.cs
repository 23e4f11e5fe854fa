using System;

namespace Elvarel.Infrastructure.RawReportItems
{
    /// <summary>
    /// Adds nothing to ReportItem. Name, position and size come entirely from the base constructor.
    /// </summary>
    [Serializable]
    public class Line : ReportItem
    {
        /// <summary>
        /// Default class constructor.
        /// </summary>
        public Line()
        {
        }

        /// <summary>
        /// Class constructor which takes the name
        /// and dimensions of the item.
        /// </summary>
        public Line(string name, String top, String left, String height, String width)
            : base(name, top, left, height, width)
        {
        }
    }
}
