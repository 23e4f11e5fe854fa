namespace Elvarel.Infrastructure.Interfaces.ApplicationSettings
{
    /// <summary>
    /// Application settings needed for worklist.
    /// </summary>
    public interface IWorklistSettingsService
    {
        /// <summary>
        /// Gets a value indicating whether [require material number].
        /// </summary>
        bool RequireMaterialNumber { get; }

        /// <summary>
        /// Gets a value indicating whether [require expiry date].
        /// </summary>
        bool RequireExpiryDate { get; }

        /// <summary>
        /// Gets a value indicating whether [require lot number].
        /// </summary>
        bool RequireLotNumber { get; }

        /// <summary>
        /// Gets the default worklist name format.
        /// </summary>
        string FormatOfWorklistName { get; }

        /// <summary>
        /// Gets the user defined worklist name.
        /// </summary>
        string UserDefinedWorklistName { get; }

        /// <summary>
        /// Gets a value indicating whether to append date with the worklist name.
        /// </summary>
        bool ShouldAllowDate { get; }

        /// <summary>
        /// Gets a value indicating whether to append time with the worklist name.
        /// </summary>
        bool ShouldAllowTime { get; }

        /// <summary>
        /// Gets a value indicating whether to append operator with the worklist name.
        /// </summary>
        bool ShouldAllowOperator { get; }

        /// <summary>
        /// Gets a value indicating whether processing of unclear sample is allowed or not.
        /// </summary>
        bool IsProcessingOfUnclearSampleAllowed { get; }

        /// <summary>
        /// Gets a value indicating whether checksum for LIMS import is allowed or not.
        /// </summary>
        bool EnableChecksumForLIMSImport { get; }
    }
}
