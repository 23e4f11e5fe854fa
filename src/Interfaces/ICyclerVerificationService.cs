namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Service that assures the cycler during runs, that its physically connected to the PC.
    /// </summary>
    public interface ICyclerVerificationService
    {
        /// <summary>
        /// Starts the verification service.
        /// </summary>
        void StartHeartbeat();

        /// <summary>
        /// Stops the verification service.
        /// </summary>
        void StopHeartbeat();
    }
}
