namespace Elvarel.Infrastructure.Environments
{
    /// <summary>
    /// Enumeration of environments supported by Web Services
    /// </summary>
    public enum Environmental
    {
        /// <summary>
        /// The support web services target the approval environment
        /// </summary>
        Approval,                 

        /// <summary>
        /// Directs the support web services to target the archive environment
        /// </summary>
        Archive,

        /// <summary>
        /// Directs the support web services to target the development environment
        /// </summary>
        Development
    }
}
