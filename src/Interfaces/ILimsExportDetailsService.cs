namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  using Elvarel.Infrastructure.Services.LIMSExport.DataModel.FourthLevel;
  using Elvarel.Infrastructure.Services.LIMSExport.DataModel.SixthLevel;
  using Elvarel.ObjectModel.DataTypes;
  using Elvarel.ObjectModel.Experiments;
  using Elvarel.ObjectModel.Profiles.Assay;

  /// <summary>
  /// Provides the LIMS export plugin level data
  /// </summary>
  public interface ILimsExportDetailsService
  {
    /// <summary>
    /// Provides the overall sample result.
    /// valid result - all targets is not ambiguous
    /// invalid - atleast one target in sample has no curve and experiment is completed.
    /// Else - then still Analysis is going on for this sample.
    /// </summary>
    /// <param name="sample">The sample.</param>
    /// <returns>overall sample result.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
    string GetOverallSampleResult(Sample sample);

    /// <summary>
    /// Gets the plugin assay details.
    /// </summary>
    /// <returns>Plugin assay details.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
    PluginDataAssay GetPluginDataAssayDetails();

    /// <summary>
    /// Gets the plugin data sample details.
    /// </summary>
    /// <param name="sample">The sample.</param>
    /// <returns>Plugin data sample details</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
    PluginDataSample GetPluginDataSampleDetails(Sample sample);

    /// <summary>
    /// Gets the plugin data target details.
    /// </summary>
    /// <param name="target">The target.</param>
    /// <param name="targetProfile">The target profile.</param>
    /// <param name="sample">The sample.</param>
    /// <returns>Plugin data target details</returns>
    PluginDataTarget GetPluginDataTargetDetails(Target target, TargetProfile targetProfile, Sample sample);

    /// <summary>
    /// Initializes the specified assay profile.
    /// </summary>
    /// <param name="assayProfile">The assay profile.</param>
    /// <param name="experiment">The experiment.</param>
    /// <param name="analyzedAssay">The analyzed assay.</param>
    void Initialize(AssayProfile assayProfile, Experiment experiment, Assay analyzedAssay);

    /// <summary>
    /// Gets the type of the plugin data.
    /// </summary>
    /// <returns>Return plugin data targe type.</returns>
    Type[] GetPluginDataType();

    /// <summary>
    /// Gets the target result in the specified display format.
    /// </summary>
    /// <param name="target">The target.</param>
    /// <param name="sample">The sample.</param>
    /// <param name="selectedDisplayFormat">The selected display format.</param>
    /// <returns>Target result in the specified display format.</returns>
    string GetTargetResult(Target target, Sample sample, ConcentrationDisplayFormat selectedDisplayFormat);
  }
}
