using Elvarel.ObjectModel.Experiments;

namespace Elvarel.Infrastructure.Interfaces.RexHandling
{
    /// <summary>
    /// Event argument structure that gets fired when a *.rex file gets exported.
    /// </summary>
    public class RexFileExportArgs
    {
        private Experiment experiment;
        private string filePath;

        /// <summary>
        /// Both values are stored as given, without checks, and cannot be changed after
        /// construction.
        /// </summary>
        public RexFileExportArgs(Experiment experiment,string filePath)
        {
            this.experiment = experiment;
            this.filePath = filePath;
        }

        public Experiment Experiment
        {
            get { return experiment; }
        }

        public string FilePath
        {
            get { return filePath; }   
        }
    }
}
