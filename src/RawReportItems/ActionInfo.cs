/*
 * Wraps an ActionList so the serialized action sits one element deeper, and lets XmlSerializer
 * omit the whole element when the inner action holds no link.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class ActionInfo
    {
        public ActionList Actions
        {
            get
            {
                return this.actionList;
            }
            set
            {
                this.actionList = value;
            }
        }

        public ActionInfo()
        {
            this.Actions = new ActionList();
        }
        /// <summary>
        /// Assumes Actions and its Action are non-null, as the constructors here and in ActionList
        /// leave them; either set to null makes this call throw.
        /// </summary>
        public bool ShouldSerializeActions() => !string.IsNullOrEmpty(this.Actions.Action.BookmarkLink) || !string.IsNullOrEmpty(this.Actions.Action.Hyperlink);
        private ActionList actionList;

    }
}
