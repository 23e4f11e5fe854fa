/*
 * Holds the settings shared by positioned layout items: name, position and size as strings,
 * stacking order, visibility, labels and a Style. XmlSerializer finds the ShouldSerialize methods
 * by naming convention and asks them before writing each setting. Empty or whitespace text
 * settings are left out of the XML, and so is a ZIndex of zero or less.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;
    using System.Xml.Serialization;

    [Serializable]
    public class ReportItem
    {
        #region Private Fields

        private string name;
        private string top;
        private string left;
        private string height;
        private string width;
        private int zIndex;
        private Visibility visibility;
        private string toolTip;
        private string documentMapLabel;
        private string bookmark;
        private string dataElementName;
        private Style style;

        #endregion

        #region CTOR

        /// <summary>
        /// Both constructors create a Style, so Style is non-null unless a caller assigns null. The
        /// other settings start null or zero.
        /// </summary>
        public ReportItem()
        {
            Style = new Style();
        }

        /// <summary>
        /// Position and size strings are stored unparsed; nothing here checks their units or
        /// format.
        /// </summary>
        public ReportItem(string name, string top, string left, string height, string width)
        {
            Name = name;
            Style = new Style();
            Top = top;
            Left = left;
            Height = height;
            Width = width;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Written as an attribute on the item's element, not as a child element.
        /// </summary>
        [XmlAttribute]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Top
        {
            get { return top; }
            set { top = value; }
        }

        public string Left
        {
            get { return left; }
            set { left = value; }
        }

        public string Height
        {
            get { return height; }
            set { height = value; }
        }

        public string Width
        {
            get { return width; }
            set { width = value; }
        }

        public int ZIndex
        {
            get { return zIndex; }
            set { zIndex = value; }
        }

        /// <summary>
        /// Visibility has no ShouldSerialize method, so it follows the serializer's default:
        /// written when set and left out while null.
        /// </summary>
        public Visibility Visibility
        {
            get { return visibility; }
            set { visibility = value; }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; }
        }

        public string DocumentMapLabel
        {
            get { return documentMapLabel; }
            set { documentMapLabel = value; }
        }

        public string Bookmark
        {
            get { return bookmark; }
            set { bookmark = value; }
        }

        public string DataElementName
        {
            get { return dataElementName; }
            set { dataElementName = value; }
        }

        public Style Style
        {
            get { return style; }
            set { style = value; }
        }

        #endregion

        #region Public Functions

        #region Serialization conditions

        public bool ShouldSerializeTop()
        {
            // XmlSerializer already omits null strings. This check also drops empty and
            // whitespace-only values such as "" or "  ", which would otherwise appear as empty
            // elements. The same rule holds for every string check below.
            return !string.IsNullOrWhiteSpace(Top);
        }

        public bool ShouldSerializeLeft()
        {
            return !string.IsNullOrWhiteSpace(Left);
        }

        public bool ShouldSerializeHeight()
        {
            return !string.IsNullOrWhiteSpace(Height);
        }

        public bool ShouldSerializeWidth()
        {
            return !string.IsNullOrWhiteSpace(Width);
        }

        public bool ShouldSerializeZIndex()
        {
            // Only positive values are written. A ZIndex of 0, the field's default, is omitted,
            // and so is a negative value such as -1.
            return ZIndex > 0;
        }

        public bool ShouldSerializeToolTip()
        {
            return !string.IsNullOrWhiteSpace(ToolTip);
        }

        public bool ShouldSerializeDocumentMapLabel()
        {
            return !string.IsNullOrWhiteSpace(DocumentMapLabel);
        }

        public bool ShouldSerializeBookmark()
        {
            return !string.IsNullOrWhiteSpace(Bookmark);
        }

        public bool ShouldSerializeDataElementName()
        {
            return !string.IsNullOrWhiteSpace(DataElementName);
        }

        #endregion

        #endregion
    }
}
