namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using Elvarel.ObjectModel.DataTypes;
  using Elvarel.ObjectModel.Experiments;
  using Elvarel.Infrastructure.TransferObjects;
  using Ralsatra.ApplicationFramework.Foundation.Data;
  using Ralsatra.ApplicationFramework.Foundation.Security;

  /// <summary>
  /// Repository for experiments keyed by Int32 id. Lookups by name come in an exact form and an
  /// ignore-case form, so callers choose the matching rule themselves. Several lookups also have a
  /// prefetched variant for callers that need the related data loaded.
  /// </summary>
  public interface IExperimentRepository : IRepositoryWithTypedId<Experiment, Int32>
  {
    /// <summary>
    /// The result is limited by application mode. The wasRestricted out value tells the caller
    /// whether the returned list was restricted, so a caller that shows the list can tell it may
    /// not hold every match.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "TB: The usage of out parameters is by design.")]
    IList<AssayTO> GetReleasedAssaysByDateInterval(DateTime startDate, DateTime endDate, ApplicationMode applicationMode, out Boolean wasRestricted);

    /// <summary>
    /// This is the unreleased counterpart of the released query, with the same interval, mode and
    /// wasRestricted contract. The proxy adds a queryArchives overload only for the released query,
    /// not for this one.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "TB: The usage of out parameters is by design.")]
    IList<AssayTO> GetUnreleasedAssaysByDateInterval(DateTime startDate, DateTime endDate, ApplicationMode applicationMode, out Boolean wasRestricted);

    /// <summary>
    /// Gets the assays matching the advanced filter, limited by application mode. The wasRestricted
    /// out value tells whether the returned list was restricted.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "TB: The usage of out parameters is by design.")]
    IList<AssayTO> GetAssaysByAdvancedFilter(AssayAdvancedFilterTO advancedFilter, ApplicationMode applicationMode, out Boolean wasRestricted);

    /// <summary>
    /// Gets the assay release status.
    /// This method returns only specific properties of the assay and should be used over the usual GetExperiment... methods where appropriate.
    /// </summary>
    /// <param name="assayId">The assay id.</param>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <returns>Value of the property if exists; otherwise null.</returns>
    AssayReleaseStatus? GetAssayReleaseStatus(Int32 assayId, String experimentName);

    /// <summary>
    /// Gets the by name.
    /// </summary>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <returns>The experiment.</returns>
    Experiment GetByName(String experimentName);

    /// <summary>
    /// Gets the by name.
    /// </summary>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <returns>The experiment.</returns>
    Experiment GetByNamePrefetched(String experimentName);

    /// <summary>
    /// Gets the by assay id.
    /// </summary>
    /// <param name="assayId">The assay id.</param>
    /// <returns>The experiment.</returns>
    Experiment GetByAssayId(Int32 assayId);

    /// <summary>
    /// Gets the by assay.
    /// </summary>
    /// <param name="assayTo">The assay transfer object.</param>
    /// <returns>The experiment.</returns>
    Experiment GetByAssay(AssayTO assayTo);

    /// <summary>
    /// Gets the by name.
    /// </summary>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <returns>The experiment.</returns>
    Experiment GetByNameIgnoreCase(String experimentName);

    /// <summary>
    /// Save or update samples for an existing experiment.
    /// When the experiment manager wants to keep the sample name consistent with data from sample management.
    /// </summary>
    /// <param name="samples">The samples.</param>
    void SaveOrUpdateSamples(IList<Sample> samples);

    /// <summary>
    /// Gets the assay with all samples.
    /// </summary>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <param name="assayId">The assay id.</param>
    /// <returns>The assay with all samples</returns>
    Assay GetAssayWithSamplesPrefetchedByAssayId(String experimentName, Int32 assayId);

    /// <summary>
    /// Gets the experiments that are not archived. Each call queries the database, so callers that
    /// need the result more than once should keep it.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method implementation calls the db")]
    IEnumerable<Experiment> GetNonArchivedExperiments();

    /// <summary>
    /// Determines whether this experiment can be archived based on the actions necessary to be taken according to the experiment release status.
    /// </summary>
    /// <param name="id">The experiment id.</param>
    /// <returns>
    ///   <c>true</c> if the experiment can be archived; otherwise, <c>false</c>.
    /// </returns>
    Boolean CanBeArchived(Int32 id);

    /// <summary>
    /// Determines whether the experiment can be exported.
    /// </summary>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <returns>True or False</returns>
    Boolean CanBeExported(String experimentName);

    /// <summary>
    /// Gets the experiment with specified name with all properties set.
    /// </summary>
    /// <param name="experimentName">Name of the experiment.</param>
    /// <returns>The experiment.</returns>
    Experiment GetFullExperimentByName(String experimentName);

    /// <summary>
    /// Returns the list of experiments with at least one assay containing given assay status.
    /// </summary>
    /// <param name="assayStatus">The assay status.</param>
    /// <param name="applicationMode">The application mode.</param>
    /// <returns>The list of experiments.</returns>
    IList<Experiment> GetByAssayStatusPrefetched(AssayStatus assayStatus, ApplicationMode applicationMode);
  }
}
