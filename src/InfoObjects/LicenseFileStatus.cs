namespace Elvarel.Infrastructure.InfoObjects
{
    /// <summary>
    /// Enum describing the actual application specific status from the perspective of
    /// the license file.
    /// </summary>
    public enum LicenseFileStatus
    {
        /// <summary>
        /// No license check took place yet.
        /// </summary>
        None,

        /// <summary>
        /// The license file signature and validity was checked and is fine.
        /// </summary>
        Success,

        /// <summary>
        /// The license file signature could be checked but the license is expired.
        /// </summary>
        Expired,

        /// <summary>
        /// The license file was not found.
        /// </summary>
        NotExist,

        /// <summary>
        /// The license file signature validation failed.
        /// </summary>
        Corrupted
    }
}
