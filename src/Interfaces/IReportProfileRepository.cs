namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using Elvarel.ObjectModel.Profiles.Report;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Interface containing report profile specific methods for the report profile repository.
  /// </summary>
  public interface IReportProfileRepository : IRepositoryWithTypedId<ReportProfile, Int32>
  {
    /// <summary>
    /// Gets report profile by name.
    /// Possible values: Quantitative, QualitativeCalibratedBig, QualitativeCalibratedSingle, QualitativeUncalibrated or Vendor Customized Report.
    /// </summary>
    /// <param name="reportProfileName">The name of the report profile, e.g. Quantitative.</param>
    /// <returns>Report profile with the specified name.</returns>
    ReportProfile GetByName(String reportProfileName);
  }
}
