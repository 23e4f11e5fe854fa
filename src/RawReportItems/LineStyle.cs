/*
 * Holds a line's color, pattern and width as strings and decides which of them XmlSerializer
 * writes. Each ShouldSerialize method drops a value that is null, empty or whitespace, and the
 * width is also dropped when it equals "1pt", so the default width is left implicit. IsEmpty
 * reports when none of the three has visible text.
 */
using System;

using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class LineStyle
    {
        private string color;

        private string style;

        private string width;

        /// <summary>
        /// Optional. Defines the color of the line.
        /// </summary>
        public string Color
        {
            get
            {
                return this.color;
            }
            set
            {
                this.color = value;
            }
        }

        /// <summary>
        /// The pattern to use when rendering
        /// the line. Option: <see cref="Elvarel.Infrastructure.ReportItemExpressions.BorderStyle"/>.
        /// </summary>
        public string Style
        {
            get
            {
                return this.style;
            }
            set
            {
                this.style = value;
            }

        }

        /// <summary>
        /// Optional.  Defines the width of the border.
        /// Default = 1pt
        /// </summary>
        public string Width
        {
            get
            {
                return this.width;
            }
            set
            {
                this.width = value;
            }
        }

        /// <summary>
        /// Default class constructor.
        /// </summary>
        public LineStyle()
        {
        }

        /// <summary>
        /// Values are stored as given; whitespace-only values are kept here but later skipped when
        /// serializing.
        /// </summary>
        public LineStyle(string color, string style, string width)
        {
            this.Color = color;
            this.Style = style;
            this.Width = width;
        }



        /// <summary>
        /// A width of "1pt" still counts as content here, so IsEmpty can be false while every
        /// ShouldSerialize method returns false, for example with Color and Style null and Width
        /// "1pt".
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return string.IsNullOrWhiteSpace(this.Color) && string.IsNullOrWhiteSpace(this.Style) && string.IsNullOrWhiteSpace(this.Width);
            }
        }

        public bool ShouldSerializeColor() => !string.IsNullOrWhiteSpace(this.Color);

        public bool ShouldSerializeStyle() => !string.IsNullOrWhiteSpace(this.Style);

        /// <summary>
        /// The comparison is exact and case-sensitive, so "1 pt" or "1PT" is still written even
        /// though it means the same default.
        /// </summary>
        public bool ShouldSerializeWidth() => !string.IsNullOrWhiteSpace(this.Width) && this.Width != "1pt";
    }
}
