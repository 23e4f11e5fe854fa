/*
 * Wraps the Hidden setting of a report item's visibility as one string. The parameterless
 * constructor leaves Hidden null.
 */
namespace Elvarel.Infrastructure.RawReportItems
{
    using System;

    [Serializable]
    public class Visibility
    {
        #region Private Fields

        private string hidden;

        #endregion

        #region CTOR

        public Visibility()
        {
        }

        public Visibility(string hidden)
        {
            Hidden = hidden;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Any text is accepted; nothing here parses it as a boolean.
        /// </summary>
        public string Hidden
        {
            get { return hidden; }
            set { hidden = value; }
        }

        #endregion
    }
}
