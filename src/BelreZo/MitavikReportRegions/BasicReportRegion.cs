namespace Elvarel.Infrastructure.BelreZo.MitavikReportRegions
{
    using System.Collections.Generic;
    using System.Drawing;
    using Elvarel.Infrastructure.BelreZo.MitavikReportItems;
    using Elvarel.Infrastructure.BelreZo.MitavikReportStyles;
    using Elvarel.Infrastructure.BelreZo.QiaReportStyles;

    /// <summary>
    /// Represents a container for a group of <see cref="MitavikReportItem"/> objects.
    /// </summary>
    public class BasicReportRegion
    {
        /// <summary>
        /// Backing store for Items. It is assigned only in the constructor, so every Add method in
        /// this class appends to the same list for the life of the region.
        /// </summary>
        private List<MitavikReportItem> items;

        /// <summary>
        /// Initializes a new instance of the <see cref="BasicReportRegion"/> class.
        /// </summary>
        public BasicReportRegion()
        {
            // The list must exist before any Add method runs, because each one appends to it
            // without a null check. A new region therefore starts with zero items, not a null
            // collection.
            this.Items = new List<MitavikReportItem>();
        }

        /// <summary>
        /// Gets a collection of <see cref="MitavikReportItem"/> objects that are to be rendered within the region.
        /// </summary>    
        public List<MitavikReportItem> Items
        {
            // Callers get the live list, not a copy. Items they add, remove or reorder through it
            // change what the region holds.
            get { return this.items; }

            // The setter is private, so the list instance cannot be swapped from outside; only its
            // contents can change.
            private set { this.items = value; }
        }

        #region AddImage

        /// <summary>
        /// Adds a new <see cref="MitavikReportImage"/> to the collection of <see cref="MitavikReportItem"/> objects in the region.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF structure that specifies the location and extent of the image in centimeters.</param>
        /// <param name="mimeType">Specifies the MIME type of the image data.</param>
        /// <param name="value">The image associated with the ReportItem object or a pointer to an image source outside the report.</param>
        /// <returns>A reference to the new image.</returns>
        public MitavikReportImage AddImage(RectangleF rect, MIMEType mimeType, string value)
        {
            // RectangleF stores float values, which are widened to double here. The widening is
            // exact, but a value that float cannot hold exactly stays rounded: 2.54f arrives as
            // 2.5399999618530273 cm. Use the double overload when full precision matters.
            var image = new MitavikReportImage(rect.X, rect.Y, rect.Width, rect.Height, mimeType, value);
            // Items are appended in call order and nothing is checked first. Overlapping,
            // zero-sized or negative extents and a null value are all stored as given.
            this.Items.Add(image);
            // The returned item is the same instance now held in Items, so styling it after this
            // call still affects the region.
            return image;
        }

        /// <summary>
        /// Adds a new <see cref="MitavikReportImage"/> to the collection of <see cref="MitavikReportItem"/> objects in the region.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF structure that specifies the location of the image in centimeters.</param>
        /// <param name="extent">A System.Drawing.SizeF structure that specifies the Height and Width of the image in centimeters.</param>
        /// <param name="mimeType">Specifies the MIME type of the image data.</param>
        /// <param name="value">The image associated with the ReportItem object or a pointer to an image source outside the report.</param>
        /// <returns>A reference to the new image.</returns>
        public MitavikReportImage AddImage(PointF location, SizeF extent, MIMEType mimeType, string value)
        {
            // PointF and SizeF also hold floats, so the same rounding as in the RectangleF
            // overload applies. The location gives the left and top, and the extent gives the
            // width and height.
            var image = new MitavikReportImage(location.X, location.Y, extent.Width, extent.Height, mimeType, value);
            this.Items.Add(image);
            return image;
        }

        /// <summary>
        /// Adds a new <see cref="MitavikReportImage"/> to the collection of <see cref="MitavikReportItem"/> objects in the region.
        /// </summary>
        /// <param name="left">The left measurement of the image in centimeters.</param>
        /// <param name="top">The top measurement of the image in centimeters.</param>
        /// <param name="width">The width of the image in centimeters.</param>
        /// <param name="height">The height of the image in centimeters.</param>
        /// <param name="mimeType">Specifies the MIME type of the image data.</param>
        /// <param name="value">The image associated with the ReportItem object or a pointer to an image source outside the report.</param>
        /// <returns>A reference to the new image.</returns>
        public MitavikReportImage AddImage(double left, double top, double width, double height, MIMEType mimeType, string value)
        {
            // The doubles pass straight through, so no float rounding occurs in this overload.
            var image = new MitavikReportImage(left, top, width, height, mimeType, value);
            this.Items.Add(image);
            return image;
        }

        /// <summary>
        /// Adds a new <see cref="MitavikReportImage"/> to the collection of <see cref="MitavikReportItem"/> objects in the region.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF value that corresponds to the location and extent of the image.</param>
        /// <param name="mimeType">Specifies the MIME type of the image data.</param>
        /// <param name="source">The source of the image which can either be external to the image, or contained in the image itself.</param>
        /// <param name="value">The image associated with the ReportItem object or a pointer to an image source outside the report.</param>
        /// <returns>A reference to the new image.</returns>
        public MitavikReportImage AddImage(RectangleF rect, MIMEType mimeType, ImageSource source, string value)
        {
            // Unlike the three overloads above, this one forwards an explicit ImageSource along
            // with the value.
            var image = new MitavikReportImage(rect.X, rect.Y, rect.Width, rect.Height, mimeType, source, value);
            this.Items.Add(image);
            return image;
        }

        /// <summary>
        /// Adds a new <see cref="MitavikReportImage"/> to the collection of <see cref="MitavikReportItem"/> objects in the region.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF value that corresponds to the location of the image.</param>
        /// <param name="extent">A System.Drawing.SizeF value that corresponds to the height and width of the image.</param>
        /// <param name="mimeType">Specifies the MIME type of the image data.</param>
        /// <param name="source">The source of the image which can either be external to the image, or contained in the image itself.</param>
        /// <param name="value">The image associated with the ReportItem object or a pointer to an image source outside the report.</param>
        /// <returns>A reference to the new image.</returns>
        public MitavikReportImage AddImage(PointF location, SizeF extent, MIMEType mimeType, ImageSource source, string value)
        {
            // Float widening applies here too, as in the other PointF and SizeF overloads.
            var image = new MitavikReportImage(location.X, location.Y, extent.Width, extent.Height, mimeType, source, value);
            this.Items.Add(image);
            return image;
        }

        /// <summary>
        /// Adds a new <see cref="MitavikReportImage"/> to the collection of <see cref="MitavikReportItem"/> objects in the region.
        /// </summary>
        /// <param name="left">The left measurement of the image in centimeters.</param>
        /// <param name="top">The top measurement of the image in centimeters.</param>
        /// <param name="width">The width of the image in centimeters.</param>
        /// <param name="height">The height of the image in centimeters.</param>
        /// <param name="mimeType">Specifies the MIME type of the image data.</param>
        /// <param name="source">The source of the image which can either be external to the image, or contained in the image itself.</param>
        /// <param name="value">The image associated with the ReportItem object or a pointer to an image source outside the report.</param>
        /// <returns>A reference to the new image.</returns>
        public MitavikReportImage AddImage(double left, double top, double width, double height, MIMEType mimeType, ImageSource source, string value)
        {
            // This is the double-based form with an explicit source, so values reach the image
            // unrounded.
            var image = new MitavikReportImage(left, top, width, height, mimeType, source, value);
            this.Items.Add(image);
            return image;
        }

        #endregion

        #region AddDataField

        /// <summary>
        /// Creates a new <see cref="MitavikReportDataField"/> within the container.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF structure that specifies the location and extent of the data field in centimeters.</param>
        /// <param name="value">An expression that specifies the content of the data field.</param>
        /// <returns>A reference to the new data field.</returns>
        public MitavikReportDataField AddDataField(RectangleF rect, string value)
        {
            // The expression in value is stored as given; this method does not check it. Float
            // widening from RectangleF applies as for images.
            var data = new MitavikReportDataField(rect.X, rect.Y, rect.Width, rect.Height, value);
            this.Items.Add(data);
            return data;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportDataField"/> within the container.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF structure that specifies the location of the data field in centimeters.</param>
        /// <param name="extent">A System.Drawing.SizeF structure that specifies the Height and Width of the data field in centimeters.</param>
        /// <param name="value">An expression that specifies the content of the data field.</param>
        /// <returns>A reference to the new data field.</returns>
        public MitavikReportDataField AddDataField(PointF location, SizeF extent, string value)
        {
            // The location supplies the left and top, and the extent supplies the width and
            // height, all widened from float.
            var data = new MitavikReportDataField(location.X, location.Y, extent.Width, extent.Height, value);
            this.Items.Add(data);
            return data;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportDataField"/> within the container.
        /// </summary>
        /// <param name="left">The left measurement of the data field in centimeters.</param>
        /// <param name="top">The top measurement of the data field in centimeters.</param>
        /// <param name="width">The width of the data field in centimeters.</param>
        /// <param name="height">The height of the data field in centimeters.</param>
        /// <param name="value">An expression that specifies the content of the data field.</param>
        /// <returns>A reference to the new data field.</returns>
        public MitavikReportDataField AddDataField(double left, double top, double width, double height, string value)
        {
            var data = new MitavikReportDataField(left, top, width, height, value);
            this.Items.Add(data);
            return data;
        }

        #endregion

        #region AddLabel

        /// <summary>
        /// Creates a new <see cref="MitavikReportLabel"/> within the container.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF structure that specifies the location and extent of the label in centimeters.</param>
        /// <param name="text">The contents of the label.</param>
        /// <returns>A reference to the new label.</returns>
        public MitavikReportLabel AddLabel(RectangleF rect, string text)
        {
            // Label text goes in unchanged, and a null or empty string is accepted here. Float
            // widening from RectangleF applies.
            var label = new MitavikReportLabel(rect.X, rect.Y, rect.Width, rect.Height, text);
            this.Items.Add(label);
            return label;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportLabel"/> within the container.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF structure that specifies the location of the label in centimeters.</param>
        /// <param name="extent">A System.Drawing.SizeF structure that specifies the Height and Width of the label in centimeters.</param>
        /// <param name="text">The contents of the label.</param>
        /// <returns>A reference to the new label.</returns>
        public MitavikReportLabel AddLabel(PointF location, SizeF extent, string text)
        {
            // This follows the same mapping as the other PointF and SizeF overloads: location.X is
            // the left and location.Y is the top.
            var label = new MitavikReportLabel(location.X, location.Y, extent.Width, extent.Height, text);
            this.Items.Add(label);
            return label;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportLabel"/> within the container.
        /// </summary>
        /// <param name="left">The left measurement of the label in centimeters.</param>
        /// <param name="top">The top measurement of the label in centimeters.</param>
        /// <param name="width">The width of the label in centimeters.</param>
        /// <param name="height">The height of the label in centimeters.</param>
        /// <param name="text">The contents of the label.</param>
        /// <returns>A reference to the new label.</returns>
        public MitavikReportLabel AddLabel(double left, double top, double width, double height, string text)
        {
            // The doubles pass through unrounded.
            var label = new MitavikReportLabel(left, top, width, height, text);
            this.Items.Add(label);
            return label;
        }

        #endregion

        #region AddRectangle

        /// <summary>
        /// Creates a new <see cref="MitavikReportRectangle"/> within the container.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF structure that specifies the location and extent of the rectangle in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the rectangle.</param>
        /// <returns>A reference to the new rectangle.</returns>
        public MitavikReportRectangle AddRectangle(RectangleF rect, Color color)
        {
            // These three overloads set only the fill color. The border color and width come from
            // the rectangle type itself.
            var rectangle = new MitavikReportRectangle(rect.X, rect.Y, rect.Width, rect.Height, color);
            this.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportRectangle"/> within the container.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF structure that specifies the location of the rectangle in centimeters.</param>
        /// <param name="extent">A System.Drawing.SizeF structure that specifies the Height and Width of the rectangle in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the rectangle.</param>
        /// <returns>A reference to the new rectangle.</returns>
        public MitavikReportRectangle AddRectangle(PointF location, SizeF extent, Color color)
        {
            var rectangle = new MitavikReportRectangle(location.X, location.Y, extent.Width, extent.Height, color);
            this.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportRectangle"/> within the container.
        /// </summary>
        /// <param name="left">The left measurement of the rectangle in centimeters.</param>
        /// <param name="top">The top measurement of the rectangle in centimeters.</param>
        /// <param name="width">The width of the rectangle in centimeters.</param>
        /// <param name="height">The height of the rectangle in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the rectangle.</param>
        /// <returns>A reference to the new rectangle.</returns>
        public MitavikReportRectangle AddRectangle(double left, double top, double width, double height, Color color)
        {
            var rectangle = new MitavikReportRectangle(left, top, width, height, color);
            this.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportRectangle"/> within the container.
        /// </summary>
        /// <param name="rect">A System.Drawing.RectangleF structure that specifies the location and extent of the rectangle in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the rectangle.</param>
        /// <param name="borderColor">A color used to draw the border of the rectangle.</param>
        /// <param name="borderWidth">The width of the border drawn around the rectangle.</param>
        /// <returns>A reference to the new rectangle.</returns>
        public MitavikReportRectangle AddRectangle(RectangleF rect, Color color, Color borderColor, double borderWidth)
        {
            // borderWidth is already a double, so only the rect values go through float rounding.
            var rectangle = new MitavikReportRectangle(rect.X, rect.Y, rect.Width, rect.Height, color, borderColor, borderWidth);
            this.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportRectangle"/> within the container.
        /// </summary>
        /// <param name="location">A System.Drawing.PointF structure that specifies the location of the rectangle in centimeters.</param>
        /// <param name="extent">A System.Drawing.SizeF structure that specifies the Height and Width of the rectangle in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the rectangle.</param>
        /// <param name="borderColor">A color used to draw the border of the rectangle.</param>
        /// <param name="borderWidth">The width of the border drawn around the rectangle.</param>
        /// <returns>A reference to the new rectangle.</returns>
        public MitavikReportRectangle AddRectangle(PointF location, SizeF extent, Color color, Color borderColor, double borderWidth)
        {
            // The fill, border color and border width are forwarded in the same order as in the
            // RectangleF overload.
            var rectangle = new MitavikReportRectangle(location.X, location.Y, extent.Width, extent.Height, color, borderColor, borderWidth);
            this.Items.Add(rectangle);
            return rectangle;
        }

        /// <summary>
        /// Creates a new <see cref="MitavikReportRectangle"/> within the container.
        /// </summary>
        /// <param name="left">The left measurement of the rectangle in centimeters.</param>
        /// <param name="top">The top measurement of the rectangle in centimeters.</param>
        /// <param name="width">The width of the rectangle in centimeters.</param>
        /// <param name="height">The height of the rectangle in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the rectangle.</param>
        /// <param name="borderColor">A color used to draw the border of the rectangle.</param>
        /// <param name="borderWidth">The width of the border drawn around the rectangle.</param>
        /// <returns>A reference to the new rectangle.</returns>
        public MitavikReportRectangle AddRectangle(double left, double top, double width, double height, Color color, Color borderColor, double borderWidth)
        {
            // This is the double-based form with a border, so no value is rounded through float.
            var rectangle = new MitavikReportRectangle(left, top, width, height, color, borderColor, borderWidth);
            this.Items.Add(rectangle);
            return rectangle;
        }

        #endregion

        #region AddLine

        /// <summary>
        /// Creates a new <see cref="MitavikReportLine"/> within the container.
        /// </summary>
        /// <param name="left">The left measurement of the line in centimeters.</param>
        /// <param name="top">The top measurement of the line in centimeters.</param>
        /// <param name="width">The width of the line in centimeters.</param>
        /// <param name="height">The height of the line in centimeters.</param>
        /// <param name="color">A System.Drawing.Color value that corresponds to the color used to represent the line.</param>
        /// <param name="thickness">The thickness of the line in centimeters.</param>
        /// <param name="borderStyle">The border style used to draw the line.</param>
        /// <returns>A reference to the new line.</returns>
        public MitavikReportLine AddLine(double left, double top, double width, double height, Color color, double thickness, BorderStyle borderStyle)
        {
            // Lines have only this double-based overload, so no float rounding applies. Position
            // and size are passed in the same left, top, width, height order as every other item.
            var line = new MitavikReportLine(left, top, width, height, color, thickness, borderStyle);
            // Lines share the Items list with every other kind, so their place in it follows call
            // order.
            this.Items.Add(line);
            return line;
        }

        #endregion
    }
}
