using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.Infrastructure
{
    /// <summary>
    /// Each mode is built once in a static field, so every getter call returns the same instance,
    /// and its label is read from resources only once, when the class is first used.
    /// </summary>
    public static class ApplicationModes
    {
        /// <summary>
        /// This defines the application mode that will be set when entering the create assay tab. The operator will be considered as user defined in this state
        /// </summary>
        private static readonly ApplicationMode UserDefinedTestMode = new ApplicationMode(3, Resources.Labels.UserDefinedTest);

        /// <summary>
        /// This defines the application mode that will be set when no tab is currently active or when the current tab is closed. 
        /// </summary>
        private static readonly ApplicationMode ClosedMode = new ApplicationMode(5, Resources.Labels.Closed);
        
        /// <summary>
        /// Gets the application mode used when creating a user defined assay.
        /// </summary>
        /// <value>The application mode for user defined assays.</value>
        public static ApplicationMode UserDefinedTest
        {
            // Always the same shared instance, never a new one.
            get { return UserDefinedTestMode;  }
        }
        
        /// <summary>
        /// Gets the application mode used when no create or run tab is actived.
        /// </summary>
        /// <value>The application mode for no activity.</value>
        public static ApplicationMode Closed
        {
            get { return ClosedMode;  }
        }
    }
}
