/*
 * Holds one link that is either a bookmark or a hyperlink, never both: a single string plus a flag
 * saying which kind it is, so setting either property replaces the other. The two ShouldSerialize
 * methods let XmlSerializer write only the kind currently held, and only when its text is
 * non-empty.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class ActionContent
    {
        public ActionContent()
        {
            // A new instance counts as a hyperlink, so BookmarkLink reads null until it is set,
            // while Hyperlink reads the stored link, which starts as null.
            this.verifyUrl = true;
        }

        public string BookmarkLink
        {
            get
            {
                if (!this.verifyUrl)
                {
                    return this.link;
                }
                return null;
            }
            set
            {
                this.verifyUrl = false;
                this.link = value;
            }
        }

        public string Hyperlink
        {
            get
            {
                if (!this.verifyUrl)
                {
                    return null;
                }
                return this.link;
            }
            set
            {
                this.verifyUrl = true;
                this.link = value;
            }
        }

        public bool ShouldSerializeBookmarkLink() => !this.verifyUrl && !string.IsNullOrEmpty(this.link);

        public bool ShouldSerializeHyperlink() => this.verifyUrl && !string.IsNullOrEmpty(this.link);

        private bool verifyUrl;

        private string link;
    }
}
