/*
 * Holds the sample table settings as an XML-serializable data object. Page is a get-only list that
 * the serializer fills by adding one PageNode per element read. Most string setters ignore null or
 * empty input, so constructor defaults survive empty elements. ReadOnly is the exception and
 * accepts any value.
 */
#region Using Directives
using System.Collections.Generic;
using Ralsatra.ApplicationFramework.Foundation;
using System.Xml.Serialization;
using Elvarel.Infrastructure.RexFile.ThirdLevel;
#endregion
namespace Elvarel.Infrastructure.RexFile.SecondLevel
{
    /// <summary>
    /// RotorGene REX samples settings
    /// </summary>
    public class SamplesNode
    {
        # region field members
        /// <summary>
        /// Readonly and created in the constructor, so Page never returns null and entries are
        /// added to or removed from this one list.
        /// </summary>
        private readonly List<PageNode> page;
        private string translatedRows;
        private string format;
        private int idFormat;
        private string syncPages;
        private string groups;
        private string customColumns;
        private string hiddenColumns;
        private string readOnly;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="T:SamplesNode" /> class.
        /// </summary>
        public SamplesNode()
            : base()
        {
            // Defaults written out when no value is assigned are a fixed Format text, IdFormat 1,
            // and TRUE for SyncPages and ReadOnly. Groups, CustomColumns and HiddenColumns start
            // as empty strings rather than null, so their elements are still written.
            this.format = "23/09/2008 4:41:09";
            this.idFormat = 1;
            this.syncPages = "TRUE";
            this.readOnly = "TRUE";
            this.page = new List<PageNode>();
            this.groups = "";
            this.customColumns = "";
            this.hiddenColumns = "";
        }

        /// <summary/>
        public string TranslatedRows
        {
            get { return this.translatedRows; }
            // TranslatedRows has no default, so it stays null until non-empty text is set, and
            // while null its element is left out of the output.
            set { if (!string.IsNullOrEmpty(value)) this.translatedRows = value; }
        }

        /// <summary/>
        public string Format
        {
            get { return this.format; }
            set { if (!string.IsNullOrEmpty(value)) this.format = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "IDFormat")]
        public int IdFormat
        {
            get { return this.idFormat; }
            set { this.idFormat = value; }
        }

        /// <summary/>
        public string SyncPages
        {
            get { return this.syncPages; }
            set { if (!string.IsNullOrEmpty(value)) this.syncPages = value; }
        }

        /// <summary/>
        public string ReadOnly
        {
            get { return this.readOnly; }
            set { this.readOnly = value; }
        }

        /// <summary/>
        [XmlElement(ElementName = "")]
        public List<PageNode> Page { get { return this.page; } }

        /// <summary/>
        public string Groups
        {
            get { return this.groups; }
            set { if (!string.IsNullOrEmpty(value)) this.groups = value; }
        }

        /// <summary/>
        public string CustomColumns
        {
            get { return this.customColumns; }
            set { if (!string.IsNullOrEmpty(value)) this.customColumns = value; }
        }

        /// <summary/>
        public string HiddenColumns
        {
            get { return this.hiddenColumns; }
            set { if (!string.IsNullOrEmpty(value)) this.hiddenColumns = value; }
        }
    }
}
