namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using Elvarel.ObjectModel.Instrument;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Interface with methods for accessing instrument repository
  /// </summary>
  public interface IInstrumentRepository : IRepositoryWithTypedId<InstrumentBase, Int32>
  {
    /// <summary>
    /// Gets an instrument instance by its serial number. If instrument isn't found in the repository - null is returned.
    /// </summary>
    /// <param name="serialNumber">Instrument serial number.</param>
    /// <returns>Instrument instance.</returns>
    InstrumentBase GetBySerialNumber(String serialNumber);

    /// <summary>
    /// Gets an instrument instance by its serial number, activated or not activated.
    /// </summary>
    /// <param name="serialNumber">Instrument serial number.</param>
    /// <returns>Instrument instance.</returns>
    InstrumentBase GetBySerialNumberSystemWide(String serialNumber);

    /// <summary>
    /// Returns all activated instruments.
    /// </summary>
    /// <returns>List of instruments.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: Method calls DB")]
    IEnumerable<InstrumentBase> GetAllActivated();

    /// <summary>
    /// Returns cycler object by serial number. If object isn't found - null is returned.
    /// </summary>
    /// <param name="serialNumber">Cycler serial number.</param>
    /// <returns>Cycler object.</returns>
    Cycler GetCyclerBySerialNumber(String serialNumber);
  }
}
