namespace Elvarel.Infrastructure.Events
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event to notify whether the assay is having any need to report.
    /// </summary>
    public class CanReportDataChangedEvent : EventAggregatorEventBase<CanReportDataChangedEventArgs>
    {
    }

    /// <summary>
    /// Event args to notify can report data changed event 
    /// </summary>
    public class CanReportDataChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Assay Id
        /// </summary>
        private int assayId;

        /// <summary>
        /// Holds whether the assay has any results to report or not.
        /// </summary>
        private bool canReportData;

        /// <summary>
        /// Initializes a new instance of the <see cref="CanReportDataChangedEventArgs" /> class.
        /// </summary>
        /// <param name="assayId">The assay identifier.</param>
        /// <param name="canReportData"><c>true</c> [can report data]; otherwise, <c>false</c>.</param>
        public CanReportDataChangedEventArgs(int assayId, bool canReportData)
        {
            // There is no range check, so zero or negative identifiers pass through unchanged.
            this.AssayId = assayId;
            // The id and flag always travel together, so a subscriber can tell which assay the
            // flag belongs to.
            this.CanReportData = canReportData;
        }

        /// <summary>
        /// Gets or sets the assay identifier.
        /// </summary>
        /// <value>
        /// The assay identifier.
        /// </value>
        public int AssayId
        {
            get { return this.assayId; }
            // Both setters are private, so the values set in the constructor stay fixed for every
            // subscriber of one publish.
            private set { this.assayId = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance can report.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can report; otherwise, <c>false</c>.
        /// </value>
        public bool CanReportData
        {
            get { return this.canReportData; }
            private set { this.canReportData = value; }
        }
    }
}
