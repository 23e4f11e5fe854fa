using Elvarel.Infrastructure.RexFile;

namespace Elvarel.Infrastructure
{
    /// <summary>
    /// Interface method to REX single file importer
    /// </summary>
    public interface IRexFileImporter
    {
        /// <summary>
        /// Imports a REX Experiment from a single file
        /// </summary>
        /// <param name="fileName">Path and filename to read from</param>
        /// <returns>A REX experiment read from the file</returns>
        RexExperiment ImportFile(string fileName);
    }
}
