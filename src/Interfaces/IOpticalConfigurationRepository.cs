namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using Elvarel.ObjectModel.Instrument;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Repository for optical configurations keyed by Int32. Lookups here go by optical id, and the
  /// name lookup returns only the name string, not the whole configuration.
  /// </summary>
  public interface IOpticalConfigurationRepository : IRepositoryWithTypedId<OpticalConfiguration, Int32>
  {
    /// <summary>
    /// Gets optical configuration by id.
    /// </summary>
    /// <param name="opticalId">The optical config id.</param>
    /// <returns>Optical configuration with specified id.</returns>
    OpticalConfiguration GetOpticalConfigurationByOpticalId(Int32 opticalId);

    /// <summary>
    /// Get optical configuration names
    /// </summary>
    /// <param name="opticalId">The optical config id.</param>
    /// <returns>Optical configuration name with specified id.</returns>
    String GetOpticalConfigurationNameByOpticalId(Int32 opticalId);
  }
}
