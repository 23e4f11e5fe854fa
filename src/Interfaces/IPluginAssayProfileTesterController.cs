namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using Elvarel.ObjectModel.Experiments;
  using Elvarel.ObjectModel.Profiles.Assay;

  /// <summary>
  /// Holds all properties and methods which are shared between Plugin-Assay-Profile-Test dialog and their ViewModels.
  /// </summary>
  public interface IPluginAssayProfileTesterController
  {
    /// <summary>
    /// Gets or sets the assay profile to be checked.
    /// </summary>
    /// <value>
    /// The assay profile to be checked.
    /// </value>
    AssayProfile AssayProfileToBeChecked { get; set; }

    /// <summary>
    /// Gets the analyzed assay profile.
    /// </summary>
    /// <value>
    /// The analyzed assay profile.
    /// </value>
    AssayProfile AnalyzedAssayProfile { get; }

    /// <summary>
    /// Gets the current rex file path.
    /// </summary>
    /// <value>
    /// The current rex file path.
    /// </value>
    string CurrentRexFilePath { get; }

    /// <summary>
    /// True when the data entered in assay editor is valid, False otherwise.
    /// </summary>
    bool IsAssayProfileEditorValid { get; set; }

    /// <summary>
    /// True when the assay profile which is checked is compatible with the rex file.
    /// </summary>
    bool IsAssayProfileCompatible { get; set; }

    /// <summary>
    /// True when the <see cref="AnalyzedAssayProfile"/> is in sync with <see cref="AssayProfileToBeChecked"/>, false otherwise.
    /// </summary>
    bool AnalysisResultsAreUpToDate { get; set; }

    /// <summary>
    /// True when the <see cref="AssayProfileToBeChecked"/> has been changed after it was loaded, false otherwise.
    /// </summary>
    bool AssayProfileHasBeenChanged { get; set; }

    /// <summary>
    /// Gets or sets whether the underlying view is in its initial state.
    /// </summary>
    bool IsInitialState { get; set; }

    /// <summary>
    /// Gets the analyzed experiment in memory.
    /// </summary>
    /// <value>
    /// The analyzed experiment.
    /// </value>
    Experiment AnalyzedExperiment { get; }

    /// <summary>
    /// Loads the rex file content.
    /// </summary>
    /// <param name="pathToFile">The path to file.</param>
    void LoadRexFile(String pathToFile);

    /// <summary>
    /// Checks the content of the rex file and assay profile.
    /// </summary>
    void CheckRexFileContent();

    /// <summary>
    /// Analyzes this instance.
    /// </summary>
    void Analyze();
  }
}
