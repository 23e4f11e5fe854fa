namespace Elvarel.Infrastructure.Events
{
    using System;
    using Ralsatra.ApplicationFramework.Foundation.Events;

    #region ApprovalAssayTabClosePopupDialogEventArgs

    /// <summary>
    /// This event will close the currently active dialog.
    /// </summary>
    public class ApprovalAssayTabClosePopupDialogEventArgs : EventArgs
    {
        #region Private Fields

        /// <summary>
        /// Readonly, so AssayId cannot change after construction.
        /// </summary>
        private readonly int assayId;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalAssayTabClosePopupDialogEventArgs"/>
        /// </summary>
        /// <param name="assayId">Assay id</param>
        public ApprovalAssayTabClosePopupDialogEventArgs(int assayId)
        {
            this.assayId = assayId;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets the AssayId
        /// </summary>
        public int AssayId
        {
            get { return this.assayId; }
        }

        #endregion Public Properties
    }

    #endregion ApprovalAssayTabClosePopupDialogEventArgs

    #region ApprovalAssayTabClosePopupDialogEvent

    /// <summary>
    /// This event will close the currently active dialog.
    /// </summary>
    public class ApprovalAssayTabClosePopupDialogEvent : EventAggregatorEventBase<EmptyEventArgument>
    {
    }

    #endregion ApprovalAssayTabClosePopupDialogEvent

    #region ApprovalAssayTabOpenPopupDialogEventArgs

    /// <summary>
    /// This event will create and open a modal dialog to be attached to the approval window.
    /// </summary>
    public class ApprovalAssayTabOpenPopupDialogEventArgs : EventArgs
    {
        #region Private Fields

        private Ralsatra.ApplicationFramework.Presentation.MVVM.IViewModel viewModel;
        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalAssayTabOpenPopupDialogEventArgs"/>
        /// </summary>
        /// <param name="viewModel">View model of the dialog</param>
        public ApprovalAssayTabOpenPopupDialogEventArgs(Ralsatra.ApplicationFramework.Presentation.MVVM.IViewModel viewModel)
        {
            // A null view model is rejected with InvalidOperationException rather than
            // ArgumentNullException. Handlers should catch that type, and subscribers can rely on
            // ViewModel being non-null.
            if (viewModel == null)
            {
                throw new InvalidOperationException();
            }

            this.viewModel = viewModel;
        }

        #endregion Public Constructors
        #region Public Properties

        /// <summary>
        /// Get-only, so the dialog's view model stays fixed for the life of these arguments.
        /// </summary>
        public Ralsatra.ApplicationFramework.Presentation.MVVM.IViewModel ViewModel
        {
            get { return this.viewModel; }
        }
        #endregion Public Properties
    }

    #endregion ApprovalAssayTabOpenPopupDialogEventArgs

    #region ApprovalAssayTabOpenPopupDialogEvent

    /// <summary>
    /// This event will create and open a modal dialog to be attached to the approval window.
    /// </summary>
    public class ApprovalAssayTabOpenPopupDialogEvent : EventAggregatorEventBase<ApprovalAssayTabOpenPopupDialogEventArgs>
    {
    }

    #endregion ApprovalAssayTabOpenPopupDialogEvent
}
