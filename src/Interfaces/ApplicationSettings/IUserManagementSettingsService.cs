using System;

namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for User Managment.
    /// </summary>
    public interface IUserManagementSettingsService
    {
        /// <summary>
        /// Gets the password renewal time span.
        /// </summary>
        TimeSpan PasswordRenewalTimeSpan { get; }

        /// <summary>
        /// Gets the auto lock time interval.
        /// </summary>
        TimeSpan AutoLockTimeInterval { get; }

        /// <summary>
        /// Gets a value indicating whether use clia compliant password rules.
        /// </summary>
        bool UseCLIACompliantPasswordRules { get; }
    }
}
