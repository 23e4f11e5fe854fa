/*
 * Holds the single ActionContent of an action list; the constructor creates an empty one, so
 * Action is non-null unless a caller sets it to null.
 */
using System;
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RawReportItems
{
    [Serializable]
    public class ActionList
    {
        public ActionContent Action
        {
            get
            {
                return this.action;
            }
            set
            {
                this.action = value;
            }
        }

        public ActionList()
        {
            this.Action = new ActionContent();
        }

        private ActionContent action;
    }
}
