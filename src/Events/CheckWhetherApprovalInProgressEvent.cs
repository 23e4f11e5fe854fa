namespace Elvarel.Infrastructure.Events
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Events;

    /// <summary>
    /// Event notifies whether RunApproval view is in progress or not
    /// </summary>
    public class CheckWhetherApprovalInProgressEvent : EventAggregatorEventBase<CheckWhetherApprovalInProgressEventArgs>
    {
    }

    /// <summary>
    /// Represents event arguments for <see cref="CheckWhetherApprovalInProgressEvent" />
    /// </summary>
    public class CheckWhetherApprovalInProgressEventArgs : EventArgs
    {
        /// <summary>
        /// Indicates whether approval is in progress.
        /// </summary>
        private bool isApprovalInProgress;

        /// <summary>
        /// Gets or sets a value indicating whether [is approval in progress].
        /// </summary>
        public bool IsApprovalInProgress
        {
            get { return this.isApprovalInProgress; }
            // The setter is public, so any subscriber holding this instance can change the value
            // that later readers see.
            set { this.isApprovalInProgress = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckWhetherApprovalInProgressEventArgs" /> class.
        /// </summary>
        public CheckWhetherApprovalInProgressEventArgs()
        {
            // Starts false, so the flag stays false unless some handler sets it.
            this.IsApprovalInProgress = false;
        }
    }
}
