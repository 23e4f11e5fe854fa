namespace Elvarel.Infrastructure.Interfaces
{
  using System;
  using Elvarel.ObjectModel.Instrument;
  using Ralsatra.ApplicationFramework.Foundation.Data;

  /// <summary>
  /// Interface with methods for the rotor type repository.
  /// </summary>
  public interface IRotorTypeRepository : IRepositoryWithTypedId<RotorType, Int32>
  {
    /// <summary>
    /// Gets rotor type by the rotor name.
    /// </summary>
    /// <param name="rotorTypeName">Rotor type name.</param>
    /// <returns>Retrieved rotor type.</returns>
    RotorType GetByName(String rotorTypeName);

    /// <summary>
    /// Gets rotor type by the rotor id.
    /// </summary>
    /// <param name="rotorGeneId">Rotor type ID.</param>
    /// <returns>Retrieved rotor type.</returns>
    RotorType GetByRotorGeneId(Int32 rotorGeneId);
  }
}
