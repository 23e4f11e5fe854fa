/*
 * Holds the page layout settings of a report as plain get/set properties with no defaults, checks
 * or conversions. Sizes, margins and the column count are strings, so their units and numbers
 * travel as text and nothing here parses or validates them. A new Page has every member null,
 * including the header, footer and style objects, so callers must create those before setting
 * anything inside them.
 */
using System;

namespace Elvarel.Infrastructure.RawReportItems
{
	[Serializable]
	public class Page
	{
        private PageSection pageHeader;
        private PageSection pageFooter;
        private Style style;
        private string pageHeight;
        private string pageWidth;
        private string leftMargin;
        private string rightMargin;
        private string topMargin;
        private string bottomMargin;
        /// <summary>
        /// Columns is text, not a number, so a value such as "2" is passed through unparsed and
        /// nothing ties it to ColumnSpacing.
        /// </summary>
        private string columns;
        private string columnSpacing;
        /// <summary>
        /// The interactive size is stored apart from PageHeight and PageWidth, and nothing here
        /// keeps the two pairs in step.
        /// </summary>
        private string interactiveHeight;
        private string interactiveWidth;

		/// <summary>
		/// Header and footer are independent sections, and either may be left null.
		/// </summary>
		public PageSection PageHeader
		{
			get
			{
                return this.pageHeader;
			}
			set
			{
                this.pageHeader = value;
			}
		}

        public PageSection PageFooter
		{
			get
			{
                return this.pageFooter;
			}
			set
			{
                this.pageFooter = value;
			}
		}

        /// <summary>
        /// Null on a new Page; callers that set style values through this property must assign a
        /// Style first.
        /// </summary>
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

        public string PageHeight
		{
			get
			{
                return this.pageHeight;
			}
			set
			{
                this.pageHeight = value;
			}
		}

        public string PageWidth
		{
			get
			{
                return this.pageWidth;
			}
			set
			{
                this.pageWidth = value;
			}
		}

        /// <summary>
        /// The four margins are independent strings; nothing checks that they fit inside the page
        /// size.
        /// </summary>
        public string LeftMargin
		{
			get
			{
                return this.leftMargin;
			}
			set
			{
                this.leftMargin = value;
			}
		}

        public string RightMargin
		{
			get
			{
                return this.rightMargin;
			}
			set
			{
                this.rightMargin = value;
			}
		}

        public string TopMargin
		{
			get
			{
                return this.topMargin;
			}
			set
			{
                this.topMargin = value;
			}
		}

        public string BottomMargin
		{
			get
			{
                return this.bottomMargin;
			}
			set
			{
                this.bottomMargin = value;
			}
		}

        public string Columns
		{
			get
			{
                return this.columns;
			}
			set
			{
                this.columns = value;
			}
		}

        public string ColumnSpacing
		{
			get
			{
                return this.columnSpacing;
			}
			set
			{
                this.columnSpacing = value;
			}
		}

        public string InteractiveHeight
		{
			get
			{
                return this.interactiveHeight;
			}
			set
			{
                this.interactiveHeight = value;
			}
		}

        public string InteractiveWidth
		{
			get
			{
                return this.interactiveWidth;
			}
			set
			{
                this.interactiveWidth = value;
			}
		}
	}
}
