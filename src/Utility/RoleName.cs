namespace Elvarel.Infrastructure.Utility
{
    using Resources;
    using Ralsatra.ApplicationFramework.Internationalization;

    /// <summary>
    /// This enum defines the types of roles allowed.
    /// </summary>
    public enum RoleName
    {
        /// <summary>
        /// Administrator
        /// </summary>
        [EnumDisplayName("Administrator", typeof(Roles))]
        Administrator,

        /// <summary>
        /// Approver
        /// </summary>
        [EnumDisplayName("Approver", typeof(Roles))]
        Approver,

        /// <summary>
        /// Assay Developer
        /// </summary>
        [EnumDisplayName("AssayDeveloper", typeof(Roles))]
        AssayDeveloper,

        /// <summary>
        /// Operator
        /// </summary>
        [EnumDisplayName("Operator", typeof(Roles))]
        Operator,

        /// <summary>
        /// Service
        /// </summary>
        [EnumDisplayName("Service", typeof(Roles))]
        Service,

        /// <summary>
        /// SuperUser
        /// </summary>
        [EnumDisplayName("SuperUser", typeof(Roles))]
        SuperUser
    }
}
