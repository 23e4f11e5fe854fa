using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;

namespace Elvarel.Infrastructure.Interfaces
{
  /// <summary>
  /// Service retrieving cycler info based on the cycler serial number.
  /// </summary>
  public interface IRunCyclerInfoService
  {
    /// <summary>
    /// Queries the ROBAS instrument for OTV points. 
    /// </summary>
    /// <param name="serialNumber">The instruments serial number.</param>
    /// <returns>A list of OTV Point</returns>
    List<OTVPoint> GetOTVPoints (string serialNumber);
  }
}
