/*
 * Declares two event-aggregator events: ReleaseReportEvent, whose argument carries the id of an
 * assay, and ReleaseReportFinishedEvent, which carries no payload.
 */
namespace Elvarel.Infrastructure.ResultExplorer.Events
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Events;

    public class ReleaseReportEvent : EventAggregatorEventBase<ReleaseReportEventArgs>
    {
    }

    #region Event Argument

    public class ReleaseReportEventArgs : EventArgs
    {
        #region Private Fields

        private int assayId;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// The id is stored as given with no range check; AssayId only reads it, so its public
        /// members cannot change it after publishing.
        /// </summary>
        public ReleaseReportEventArgs(int assayId)
        {
            this.assayId = assayId;
        }

        #endregion Public Constructors

        #region Public Properties

        public int AssayId
        {
            get
            {
                return this.assayId;
            }
        }

        #endregion Public Properties
    }

    #endregion Event Argument

    #region ReportReleasedFinishedEvent

    public class ReleaseReportFinishedEvent : EventAggregatorEventBase<Ralsatra.ApplicationFramework.Foundation.Events.EmptyEventArgument>
    {
    }

    #endregion ReportReleasedFinishedEvent
}
