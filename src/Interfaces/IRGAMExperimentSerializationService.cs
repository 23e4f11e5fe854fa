using Elvarel.ObjectModel.Experiments;

namespace Elvarel.Infrastructure.Interfaces
{
  /// <summary>
  /// Serialization service specific to handling serialization and deserialization of RGAM files which are used for Registration.
  /// </summary>
  public interface IRGAMExperimentSerializationService
  {
    /// <summary>
    /// Deserializes the experiment.
    /// </summary>
    /// <param name="rgamFilePath">Path to a RGAM file.</param>
    /// <returns>The deserialized experiment.</returns>
    Experiment Deserialize(string rgamFilePath);

    /// <summary>
    /// Serializes the specified experiment.
    /// </summary>
    /// <param name="experiment">Experiment to be serialized. </param>
    /// <param name="rgamFilePath">The target destination path.</param>
    void Serialize(Experiment experiment, string rgamFilePath);
  }
}
