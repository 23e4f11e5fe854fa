/*
 * Collects the visual settings used by report items and page sections. It holds an overall border
 * and four side borders as LineStyle objects, and background, font, text layout, padding, writing
 * direction and shadow settings as strings. XmlSerializer finds the ShouldSerialize methods by
 * name. Five string settings and all five borders have such a condition. The other strings follow
 * the serializer's default, which omits a string only when it is null.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;

    [Serializable]
    public class Style
    {
        #region Private Fields

        private LineStyle border;
        private LineStyle topBorder;
        private LineStyle bottomBorder;
        private LineStyle leftBorder;
        private LineStyle rightBorder;
        /// <summary>
        /// The string settings are stored exactly as set; no property checks a unit, color or value
        /// format.
        /// </summary>
        private string backgroundColor;
        private string backgroundGradientType;
        private string backgroundGradientEndColor;
        private string fontStyle;
        private string fontFamily;
        private string fontSize;
        private string fontWeight;
        private string format;
        private string textDecoration;
        private string textAlign;
        private string verticalAlign;
        private string color;

        /// <summary>
        /// Represents gaps between content and the border of its containing surface/container in left edge.
        /// </summary>
        private string paddingLeft;

        /// <summary>
        /// Represents gaps between content and the border of its containing surface/container in right edge.
        /// </summary>
        private string paddingRight;

        /// <summary>
        /// Represents gaps between content and the border of its containing surface/container in top edge.
        /// </summary>
        private string paddingTop;

        /// <summary>
        /// Represents gaps between content and the border of its containing surface/container in bottom edge.
        /// </summary>
        private string paddingBottom;

        /// <summary>
        /// These fields, the padding fields and the shadow, hatch and effect fields below have no
        /// serialization condition. An empty string in any of them is written as an empty element,
        /// while null is omitted.
        /// </summary>
        private string lineHeight;
        private string direction;
        private string writingMode;
        private string language;

        private string textEffect;
        private string backgroundHatchType;
        private string shadowColor;
        private string shadowOffset;

        #endregion

        #region CTOR

        /// <summary>
        /// All four arguments are null, so BackgroundColor stays null and Border is built as new
        /// LineStyle(null, null, null). Whether that border counts as empty is decided by
        /// LineStyle.IsEmpty.
        /// </summary>
        public Style() : this(null, null, null, null)
        {
        }

        /// <summary>
        /// Every string other than BackgroundColor starts null. The
        /// four side borders start as new LineStyle objects so the IsEmpty checks below have an
        /// object to call, unless a border is later set to null.
        /// </summary>
        public Style(string backgroundColor, string color, string style, string width)
        {
            // A null or whitespace background color passed here is kept on the object, but
            // ShouldSerializeBackgroundColor leaves it out of the XML.
            BackgroundColor = backgroundColor;
            // Only Border receives the constructor's color, style and width. The four side borders
            // get a parameterless LineStyle, so they carry none of these arguments.
            Border = new LineStyle(color, style, width);
            TopBorder = new LineStyle();
            BottomBorder = new LineStyle();
            LeftBorder = new LineStyle();
            RightBorder = new LineStyle();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The setter accepts null, but ShouldSerializeBorder reads IsEmpty on this object, so
        /// serializing with a null Border throws. The four side border properties follow the same
        /// rule.
        /// </summary>
        public LineStyle Border
        {
            get
            {
                return border;
            }

            set
            {
                border = value;
            }
        }

        public LineStyle TopBorder
        {
            get
            {
                return topBorder;
            }

            set
            {
                topBorder = value;
            }
        }

        public LineStyle BottomBorder
        {
            get
            {
                return bottomBorder;
            }

            set
            {
                bottomBorder = value;
            }
        }

        public LineStyle LeftBorder
        {
            get
            {
                return leftBorder;
            }

            set
            {
                leftBorder = value;
            }
        }

        public LineStyle RightBorder
        {
            get
            {
                return rightBorder;
            }

            set
            {
                rightBorder = value;
            }
        }

        public string BackgroundColor
        {
            get
            {
                return backgroundColor;
            }

            set
            {
                backgroundColor = value;
            }
        }

        public string BackgroundGradientType
        {
            get
            {
                return backgroundGradientType;
            }

            set
            {
                backgroundGradientType = value;
            }
        }

        public string BackgroundGradientEndColor
        {
            get
            {
                return backgroundGradientEndColor;
            }

            set
            {
                backgroundGradientEndColor = value;
            }
        }

        public string FontStyle
        {
            get
            {
                return fontStyle;
            }

            set
            {
                fontStyle = value;
            }
        }

        public string FontFamily
        {
            get
            {
                return fontFamily;
            }

            set
            {
                fontFamily = value;
            }
        }

        public string FontSize
        {
            get
            {
                return fontSize;
            }

            set
            {
                fontSize = value;
            }
        }

        public string FontWeight
        {
            get
            {
                return fontWeight;
            }

            set
            {
                fontWeight = value;
            }
        }

        public string Format
        {
            get
            {
                return format;
            }

            set
            {
                format = value;
            }
        }

        public string TextDecoration
        {
            get
            {
                return textDecoration;
            }

            set
            {
                textDecoration = value;
            }
        }

        public string TextAlign
        {
            get
            {
                return textAlign;
            }

            set
            {
                textAlign = value;
            }
        }

        public string VerticalAlign
        {
            get
            {
                return verticalAlign;
            }

            set
            {
                verticalAlign = value;
            }
        }

        public string Color
        {
            get
            {
                return color;
            }

            set
            {
                color = value;
            }
        }

        public string PaddingLeft
        {
            get
            {
                return paddingLeft;
            }

            set
            {
                paddingLeft = value;
            }
        }

        public string PaddingRight
        {
            get
            {
                return paddingRight;
            }

            set
            {
                paddingRight = value;
            }
        }

        public string PaddingTop
        {
            get
            {
                return paddingTop;
            }

            set
            {
                paddingTop = value;
            }
        }

        public string PaddingBottom
        {
            get
            {
                return paddingBottom;
            }

            set
            {
                paddingBottom = value;
            }
        }

        public string LineHeight
        {
            get
            {
                return lineHeight;
            }

            set
            {
                lineHeight = value;
            }
        }

        public string Direction
        {
            get
            {
                return direction;
            }

            set
            {
                direction = value;
            }
        }

        public string WritingMode
        {
            get
            {
                return writingMode;
            }

            set
            {
                writingMode = value;
            }
        }

        public string Language
        {
            get
            {
                return language;
            }

            set
            {
                language = value;
            }
        }

        public string TextEffect
        {
            get
            {
                return textEffect;
            }

            set
            {
                textEffect = value;
            }
        }

        public string BackgroundHatchType
        {
            get
            {
                return backgroundHatchType;
            }

            set
            {
                backgroundHatchType = value;
            }
        }

        public string ShadowColor
        {
            get
            {
                return shadowColor;
            }

            set
            {
                shadowColor = value;
            }
        }

        public string ShadowOffset
        {
            get
            {
                return shadowOffset;
            }

            set
            {
                shadowOffset = value;
            }
        }

        #endregion

        #region Serialization conditions

        /// <summary>
        /// Drops null, empty and whitespace-only colors, so a Style made with the parameterless
        /// constructor, whose BackgroundColor is null, writes no BackgroundColor element.
        /// </summary>
        public bool ShouldSerializeBackgroundColor()
        {
            return !string.IsNullOrWhiteSpace(BackgroundColor);
        }

        public bool ShouldSerializeVerticalAlign()
        {
            return !string.IsNullOrWhiteSpace(VerticalAlign);
        }

        public bool ShouldSerializeBorder()
        {
            // Leaves the decision to LineStyle.IsEmpty, so the overall border is written only when
            // its own object reports content.
            return !Border.IsEmpty;
        }

        public bool ShouldSerializeTopBorder()
        {
            // Each side border is checked on its own object, so setting the overall Border does
            // not make a side border appear in the XML.
            return !TopBorder.IsEmpty;
        }

        public bool ShouldSerializeBottomBorder()
        {
            return !BottomBorder.IsEmpty;
        }

        public bool ShouldSerializeLeftBorder()
        {
            return !LeftBorder.IsEmpty;
        }

        public bool ShouldSerializeRightBorder()
        {
            return !RightBorder.IsEmpty;
        }

        /// <summary>
        /// TextAlign, FontStyle, FontWeight, VerticalAlign and BackgroundColor are the only strings
        /// with this whitespace check. FontFamily, FontSize, Format and the others write an empty
        /// string as an empty element.
        /// </summary>
        public bool ShouldSerializeTextAlign()
        {
            return !string.IsNullOrWhiteSpace(TextAlign);
        }

        public bool ShouldSerializeFontStyle()
        {
            return !string.IsNullOrWhiteSpace(FontStyle);
        }

        public bool ShouldSerializeFontWeight()
        {
            return !string.IsNullOrWhiteSpace(FontWeight);
        }

        #endregion
    }
}
