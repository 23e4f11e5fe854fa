namespace Elvarel.Infrastructure.Events
{
    /// <summary>
    /// Defines strongly typed event argument properties for <see cref="ApprovalAssayValidationChangedEvent"/>
    /// </summary>
    public class ApprovalAssayValidationChangedEventArguments
    {
        #region Private Data Members

        /// <summary>
        /// Holds if approval view model is valid
        /// </summary>
        private bool isValid;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ApprovalAssayValidationChangedEventArguments"/> class.
        /// </summary>
        /// <param name="isValid">Signals if view model is valid</param>
        public ApprovalAssayValidationChangedEventArguments(bool isValid)
        {
            // The flag is fixed here; with no setter, a subscriber cannot change the value that
            // later subscribers of the same publish see.
            this.isValid = isValid;
        }
        #endregion

        #region Public Properties    
        /// <summary>
        /// Gets a value indicating whether [is valid].
        /// </summary>
        public bool IsValid
        {
            get { return this.isValid; }
        }
        #endregion
    }
}
