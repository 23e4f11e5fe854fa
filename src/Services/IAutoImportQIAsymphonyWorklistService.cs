namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Service for Auto import of worklists from the QiaSymphony .
    /// </summary>
    public interface IAutoImportQIAsymphonyWorklistService
    {
        /// <summary>
        /// start heartbeat to check file system.
        /// </summary>
        void StartHeartbeat();

        /// <summary>
        /// Stop heartbeat.
        /// </summary>
        void StopHeartbeat();
    }
}
