namespace Elvarel.Infrastructure.BelreZo.MitavikReportRegions
{
    using System.Drawing;
    using Elvarel.Infrastructure.BelreZo.MitavikReportItems;

    /// <summary>
    /// Represents the information of the report that is captured between the <see cref="PageHeader"/> and <see cref="PageFooter"/> regions.
    /// </summary>
    public class BodyRegion : BasicReportRegion
    {
        /// <summary>Initializes a new instance of the <see cref="BodyRegion"/> class.</summary>
        public BodyRegion()
        {
        }

        #region AddTable

        /// <summary>
        /// Creates a new <see cref="MitavikReportTable"/> within the container.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF structure that specifies the location and extent of the table in centimeters.</param>
        /// <returns>A reference to the new table.</returns>
        public MitavikReportTable AddTable(RectangleF rect)
        {
            // For RectangleF, Left equals X and Top equals Y, so this matches the other overloads
            // despite the different property names.
            var table = new MitavikReportTable(rect.Left, rect.Top, rect.Width, rect.Height);
            // Tables can be added only to a body. Header and footer regions derive from
            // BasicReportRegion, which has no AddTable method.
            this.Items.Add(table);
            return table;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportTable"/> within the container.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF structure that specifies the location of the table in centimeters.</param>
        /// <param name="extent">A System.Drawing.SizeF structure that specifies the Height and Width of the table in centimeters.</param>
        /// <returns>A reference to the new table.</returns>
        public MitavikReportTable AddTable(PointF location, SizeF extent)
        {
            var table = new MitavikReportTable(location.X, location.Y, extent.Width, extent.Height);
            this.Items.Add(table);
            return table;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportTable"/> within the container.
        /// </summary>
        /// <param name="left">The left measurement of the table in centimeters.</param>
        /// <param name="top">The top measurement of the table in centimeters.</param>
        /// <param name="width">The width of the table in centimeters.</param>
        /// <param name="height">The height of the table in centimeters.</param>
        /// <returns>A reference to the new table.</returns>
        public MitavikReportTable AddTable(double left, double top, double width, double height)
        {
            var table = new MitavikReportTable(left, top, width, height);
            this.Items.Add(table);
            return table;
        }

        #endregion

        #region AddPageBreak

        /// <summary>
        /// Creates a new <see cref="MitavikReportPageBreak"/> within the container.
        /// </summary>
        /// <param name="position">A value that indicates where the MitavikReportPageBreak should be placed, relative to the width of the page.</param>
        /// <param name="name">The name given to the newly added MitavikReportPageBreak.</param>
        /// <returns>A reference to the new page break.</returns>
        public MitavikReportPageBreak AddPageBreak(double position, string name)
        {
            // A page break is stored in Items like any other item, so its place relative to other
            // items is set by call order.
            var pageBreak = new MitavikReportPageBreak(position, name);
            this.Items.Add(pageBreak);
            return pageBreak;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportPageBreak"/> within the container.
        /// </summary>
        /// <param name="position">A value that indicates where the MitavikReportPageBreak should be placed, relative to the width of the page.</param>
        /// <returns>A reference to the new page break.</returns>
        public MitavikReportPageBreak AddPageBreak(double position)
        {
            // This is the same as the named overload, except that no name is passed to the page
            // break.
            var pageBreak = new MitavikReportPageBreak(position);
            this.Items.Add(pageBreak);
            return pageBreak;
        }

        #endregion
    }
}
