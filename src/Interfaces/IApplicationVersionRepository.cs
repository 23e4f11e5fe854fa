using System.Diagnostics.CodeAnalysis;
using Elvarel.ObjectModel.Versioning;
using Ralsatra.ApplicationFramework.Foundation.Data;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Repository interface for the application versions.
    /// </summary>
    public interface IApplicationVersionRepository : IRepository<ApplicationVersion>, IRepositoryWithTypedId<ApplicationVersion, int>
    {
        /// <summary>
        /// Gets the most current application version from the local repository.
        /// </summary>
        /// <returns> <see cref="ApplicationVersion"/></returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "TB: Method implementation here is by design")]
        ApplicationVersion GetApplicationVersion();
    }
}
