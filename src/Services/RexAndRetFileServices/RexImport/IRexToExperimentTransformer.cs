namespace Elvarel.Infrastructure.Services.RexAndRetFileServices.RexImport
{
    using ObjectModel.Experiments;
    using ObjectModel.Profiles.Assay;
    using RexFile;

    /// <summary>
    /// Defines methods of obtaining a experiment from a Rex file 
    /// </summary>
    public interface IRexToExperimentTransformer
    {
        /// <summary>
        /// Read a rex file and convert to experiment.
        /// </summary>
        /// <param name="rexFilePath">File Path to rex file.</param>
        /// <param name="assayProfile">assay profile</param>
        /// <returns>Experiment with results.</returns>
        Experiment TransformRexFile(string rexFilePath, AssayProfile assayProfile);

        /// <summary>
        /// Read a rex file and convert to experiment.
        /// </summary>
        /// <param name="rexFilePath">File Path to rex file.</param>
        /// <param name="assayProfile">assay profile</param>
        /// <param name="rexExperiment">The rex experiment</param>
        /// <returns>Experiment with results.</returns>
        Experiment TransformRexFile(string rexFilePath, AssayProfile assayProfile, out RexExperiment rexExperiment);

        /// <summary>
        /// Reads the rex experiment and converts to elvarel experiment with results and samples.
        /// </summary>
        /// <param name="rexExperiment">The rex experiment</param>
        /// <param name="assayProfile">assay profile</param>
        /// <returns>Experiment with results.</returns>
        Experiment TransformRexExperiment(RexExperiment rexExperiment, AssayProfile assayProfile);
    }
}
