namespace Elvarel.Infrastructure.Events
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// EventArgs for CloseAssaysOfDeletedExperimentEvent
    /// </summary>
    public class CloseAssaysOfDeletedExperimentEventArgs : EventArgs
    {
        /// <summary>
        /// Gets strongly typed property ExperimentNames
        /// </summary>
        public List<string> ExperimentNames { get; private set; }

        /// <summary>
        /// Constructor to initialize the experiment names list
        /// </summary>
        /// <param name="experimentNames">List of experiment names</param>
        public CloseAssaysOfDeletedExperimentEventArgs(List<string> experimentNames)
        {
            // A new list is built, so later changes to the caller's list do not reach subscribers.
            this.ExperimentNames = new List<string>();
            // AddRange throws ArgumentNullException on null; an empty input yields an empty list.
            this.ExperimentNames.AddRange(experimentNames);
        }
    }
}
