namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using Elvarel.ObjectModel.Instrument;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Interface with methods for accessing legacy MDx cycler repository
  /// </summary>
  public interface ILegacyMDxCyclerRepository : IRepositoryWithTypedId<LegacyMDxCycler, Int32>
  {
    /// <summary>
    /// Gets an instrument instance by its serial number. If instrument isn't found in the repository - null is returned.
    /// </summary>
    /// <param name="serialNumber">Instrument serial number.</param>
    /// <returns>Instrument instance.</returns>
    LegacyMDxCycler GetBySerialNumber(String serialNumber);
  }
}
