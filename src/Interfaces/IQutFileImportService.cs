namespace Elvarel.Infrastructure.Interfaces
{
  using Elvarel.ObjectModel.Profiles.Assay.Analysis;

  /// <summary>
  /// Contract for a service that can import Lightcycler2UML file 
  /// </summary>
  public interface IQutFileImportService
  {
    /// <summary>
    /// Imports the Lightcycler2UML file.
    /// </summary>
    /// <param name="filePath">The path of the rex file to be imported.</param>
    /// <returns>
    /// The updated analysis profile.
    /// </returns>
    TargetCoreAnalysisProfileBase ImportQutFile(string filePath);
  }
}
