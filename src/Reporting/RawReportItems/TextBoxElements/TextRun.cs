/*
 * Represents one run of textbox text with its value, an optional label and markup type, and its
 * own Style object.
 */
using System;
using Elvarel.Infrastructure.RawReportItems;

namespace Elvarel.Infrastructure.Reporting.RawReportItems.TextBoxElements
{
    /// <summary>
    /// A styled piece of text in a textbox. Every run is given a value when it is created, an empty
    /// one by the parameterless constructor.
    /// </summary>
    [SerializableAttribute()]
    public class TextRun 
    {
        private string label;
        private string value;
        private string markupType;
        private Style style;

        public TextRun() : this(string.Empty)
        {
        }

        /// <summary>
        /// A null argument is stored as is, because no check is made here.
        /// </summary>
        public TextRun(string value)
        {
            this.Value = value;
            // Each run gets a fresh Style, so Style is non-null until a caller replaces it. Label
            // and MarkupType stay null until set.
            this.Style = new Style();
        }

        public string Label
        {
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }
        public string Value
        {
            get
            {
                return this.value;
            }
            // The setter accepts any value, including null, so a non-null Value is guaranteed only
            // right after construction.
            set
            {
                this.value = value;
            }
        }
        public string MarkupType
        {
            get
            {
                return this.markupType;
            }
            set
            {
                this.markupType = value;
            }
        }
        public Style Style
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
    }
}
