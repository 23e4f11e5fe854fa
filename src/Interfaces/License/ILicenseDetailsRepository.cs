using System.Diagnostics.CodeAnalysis;
using Elvarel.ObjectModel.License;
using Ralsatra.ApplicationFramework.Foundation.Data;

namespace Elvarel.Infrastructure.Interfaces.License
{
    /// <summary>
    /// An interface of a license detail repository.
    /// </summary>
    public interface ILicenseDetailsRepository : IRepositoryWithTypedId<LicenseDetails, int>
    {
        /// <summary>
        /// Gets all license details for current application with prefetching of all child records mentioned in associaitons.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "OL: DB access, should not be a property")]
        LicenseDetails GetLicenseDetailsForCurrentApplicationPrefetched();
    }
}
