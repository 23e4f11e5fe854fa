namespace Elvarel.Infrastructure.Interfaces
{
  using System.Diagnostics.CodeAnalysis;
  using System.Collections.Generic;
  using System.Linq;
  using System;
  using Elvarel.ObjectModel.Experiments;
  using Elvarel.Infrastructure.TransferObjects;
  using Ralsatra.ApplicationFramework.Foundation.Data;
  using Ralsatra.ApplicationFramework.Foundation.Security;

  /// <summary>
  /// This interface inherits every repository member and adds overloads that take queryArchives.
  /// With it, callers decide whether archives are searched too; the inherited overloads offer no
  /// such choice.
  /// </summary>
  public interface IExperimentRepositoryProxy : IExperimentRepository
  {
    /// <summary>
    /// Same query as the inherited overload, plus an explicit queryArchives flag; wasRestricted
    /// keeps its meaning.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "TB: The usage of out parameters is by design.")]
    IList<AssayTO> GetReleasedAssaysByDateInterval(DateTime startDate, DateTime endDate, ApplicationMode applicationMode, Boolean queryArchives, out Boolean wasRestricted);

    /// <summary>
    /// Archive-aware form of the inherited advanced filter query, with the same wasRestricted
    /// contract.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "TB: The usage of out parameters is by design.")]
    IList<AssayTO> GetAssaysByAdvancedFilter(AssayAdvancedFilterTO advancedFilter, ApplicationMode applicationMode, Boolean queryArchives, out Boolean wasRestricted);

    /// <summary>
    /// Returns all experiments from the repository. Prefetches TargetInfos.
    /// </summary>
    /// <param name="queryArchives">if set to <c>true</c> [query archives].</param>
    /// <returns>Experiments.</returns>
    IQueryable<Experiment> GetAll(Boolean queryArchives);

    /// <summary>
    /// Returns all experiments from the repository. Prefetches TargetInfos. The return type is IQueryable{Experiment}
    /// </summary>
    /// <param name="queryArchives">if set to <c>true</c> [query archives].</param>
    /// <returns>
    /// All experiments.
    /// </returns>
    IQueryable<Experiment> GetAllAsLinq(Boolean queryArchives);

    /// <summary>
    /// Archives the experiment. Pair this with the inherited CanBeArchived, which decides from the
    /// experiment release status whether archiving is allowed.
    /// </summary>
    void Archive(Experiment experiment);
  }
}
