namespace Elvarel.Infrastructure.Events
{
    using System;
    using Elvarel.Infrastructure.Environments;

    /// <summary>
    /// EventArgs for the CloseFullScreenViewModelEvent
    /// </summary>
    public class CloseFullScreenViewModelArguments
    {
        #region Public Properties

        /// <summary>
        /// Gets the environment which is closing
        /// </summary>
        public Environmental Environment { get; private set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CloseFullScreenViewModelArguments"/> class
        /// </summary>
        /// <param name="environment">Environment which is closing</param>
        public CloseFullScreenViewModelArguments(Environmental environment)
        {
            // Unlike the open arguments, nothing is checked here; whatever environment value is
            // passed is stored unchanged.
            this.Environment = environment;
        }
        #endregion
    }
}
