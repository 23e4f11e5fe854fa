using System;
using System.Xml.Serialization;


namespace Elvarel.Infrastructure.RawReportItems
{
    /// <summary>
    /// An image report item is used to add an image
    /// to the report design and determines the image
    /// source, format and location.
    /// </summary>
    [Serializable]
    public class Image : ReportItem
    {
        private string source;

        private string mimeType;

        private string sizing;

        private string mValue;

        private ActionInfo actionInfo;

        /// <summary>
        /// Default class constructor.
        /// </summary>
        public Image()
        {
            // Every new image starts with a solid border and AutoSize sizing.
            this.Style.Border.Style = "Solid";
            this.Sizing = "AutoSize";
            // Only this constructor creates ActionInfo. The sized constructor leaves it null, and
            // ShouldSerializeActionInfo then leaves the element out.
            this.ActionInfo = new ActionInfo();
        }

        /// <summary>
        /// Class constructor which takes the name
        /// and dimensions of the item
        /// </summary>
        public Image(string name, String top, String left, String height, String width)
            : base(name, top, left, height, width)
        {
            this.Style.Border.Style = "Solid";
            this.Sizing = "AutoSize";
        }

        /// <summary>
        /// Stored as given. MIMEType is meaningful only when this is 'Database'.
        /// </summary>
        public string Source
        {
            get
            {
                return this.source;
            }
            set
            {
                this.source = value;
            }
        }

        /// <summary>
        /// Sets Or Gets the expression that is evaluated to return the image source specified in the Source attribute.
        /// </summary>
        public string Value
        {
            get
            {
                return mValue;
            }
            set
            {
                mValue = value;
            }
        }

        /// <summary>
        /// Sets Or Gets RFC 2046 image MIME type. Declares the MIME type of the Value element when Source is 'Database'.
        /// </summary>
        public string MIMEType
        {
            get
            {
                return this.mimeType;
            }
            set
            {
                this.mimeType = value;
            }
        }

        /// <summary>
        /// Sets Or Gets how the image is sized within the item.
        /// </summary>
        public string Sizing
        {
            get { return this.sizing; }
            set { this.sizing = value; }
        }

        /// <summary>
        /// Defines the actions to take when a user clicks or otherwise initiates an event from a control, such as a text box or image.
        /// </summary>
        public ActionInfo ActionInfo
        {
            get
            {
                return this.actionInfo;
            }
            set
            {
                this.actionInfo = value;
            }
        }

        /// <summary>
        /// Writes ActionInfo only when it exists and holds a non-empty bookmark or hyperlink.
        /// Images without a click action get no action element.
        /// </summary>
        public bool ShouldSerializeActionInfo() => this.ActionInfo != null && this.ActionInfo.ShouldSerializeActions();
    }
}
