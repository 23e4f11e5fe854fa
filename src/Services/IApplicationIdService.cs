using System;
using System.Diagnostics.CodeAnalysis;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Service to get a unique id for the current installation.
    /// </summary>
    /// <remarks>
    /// This service is used mainly for internal purpose.
    /// </remarks>
    public interface IApplicationIdService
    {
        /// <summary>
        /// Gets the unique application id.
        /// </summary>
        /// <returns>unique id for the current installation.</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
        Guid GetApplicationId();

        /// <summary>
        /// Initializes internal state.
        /// </summary>
        void Initialize();
    }
}
