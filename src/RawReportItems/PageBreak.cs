using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class PageBreak
    {
        #region Attributes

        private string breakLocation;

        #endregion

        #region Properties

        /// <summary>
        /// The location of the page break if any
        /// </summary>
        public string BreakLocation
        {
            get
            {
                return this.breakLocation;
            }
            set
            {
                this.breakLocation = value;
            }
        }

        #endregion

        #region Casting
        /// <summary>
        /// Implicit conversion from a string to a page break
        /// </summary>
        public static implicit operator PageBreak(string value)
        {
            // Lets a string be assigned where a PageBreak is expected. Each conversion creates a
            // new instance, and a null string gives a PageBreak with a null location.
            return new PageBreak { BreakLocation = value };
        }

        /// <summary>
        /// Implicit conversion from a page break to a string
        /// </summary>
        public static implicit operator string(PageBreak pageBreak)
        {
            // The PageBreak must not be null, because BreakLocation is read from it directly.
            return pageBreak.BreakLocation;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Default class constructor.
        /// </summary>
        public PageBreak()
        {
        }
        #endregion

    }
}
