namespace Elvarel.Infrastructure.Events
{
    using System;
    using Ralsatra.ApplicationFramework.Presentation.MVVM;
    using Elvarel.Infrastructure.Environments;

    /// <summary>
    /// EventArgs for the OpenFullScreenViewModelEvent
    /// </summary>
    public class OpenFullScreenViewModelArguments
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OpenFullScreenViewModelArguments"/> class
        /// </summary>
        /// <param name="viewModel">View model to be opened</param>
        /// <param name="environment">Environment to be set</param>
        public OpenFullScreenViewModelArguments(IViewModel viewModel, Environmental environment)
        {
            // A null view model is rejected before any property is set, so ViewModel is never null
            // on a constructed instance.
            if (viewModel == null)
            {
                // This throws InvalidOperationException with no message, not
                // ArgumentNullException, so callers catching by type must catch this one.
                throw new InvalidOperationException();
            }

            this.ViewModel = viewModel;
            // Environment is stored without a check.
            this.Environment = environment;
        }

        #region Public Properties

        /// <summary>
        /// Gets the view model 
        /// </summary>
        public IViewModel ViewModel { get; private set; }

        /// <summary>
        /// Gets the environment 
        /// </summary>
        public Environmental Environment { get; private set; }
        #endregion
    }
}
