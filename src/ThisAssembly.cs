namespace Elvarel.Infrastructure {

    /// <summary>
    /// Provides compile-time and run-time information about the current assembly.
    /// </summary>
    internal sealed partial class ThisAssembly {

        #region Administration properties - encapsulates .NET assembly metadata attributes

        /// <summary>
        /// Gets assembly product metadata.
        /// </summary>
        internal const string Product = "Rotor-Gene AssayManager";

        /// <summary>
        /// Gets assembly version metadata.
        /// </summary>
        internal const string Version = "2.1.1.0";

        /// <summary>
        /// Gets AssemblyVersionAttribute, supplying the "generic" assembly version number.
        /// </summary>
        internal const string AssemblyVersion = "2.1.1.1";

        /// <summary>
        /// Gets AssemblyFileVersionAttribute, surfacing what we believe is the "correct" assembly version number.
        /// </summary>
        internal const string AssemblyFileVersion = "2.1.1.125";

        /// <summary>
        /// Gets copyright attribution for the assembly.
        /// </summary>
        internal const string Copyright = "RALSATRA GmbH, Exampletown";

        /// <summary>
        /// Gets the applicaton name.
        /// </summary>
        internal const string ApplicationName = "Rotor-Gene AssayManager";

        /// <summary>
        /// Gets figurative copyright statement for the surfaced application/assembly.
        /// </summary>
        internal const string CopyrightStatement = "Copyright © 2019 RALSATRA GmbH, Exampletown";

        #endregion

        #region Informational properties - encapsulates custom attributes selectable in MSBuild project markup

        /// <summary>
        /// Gets the assembly title.
        /// </summary>
        internal const string Title = "";

        /// <summary>
        /// Gets the assembly description.
        /// </summary>
        internal const string Description = "";

        /// <summary>
        /// Gets the assembly configuration.
        /// </summary>
        internal const string Configuration = "";

        /// <summary>
        /// Gets the assembly trademark.
        /// </summary>
        internal const string Trademark = "";

        #endregion

        #region Derived build-time properties - exposed for convenience; constructed from MSBuild metadata

        /// <summary>
        /// Gets the time the assembly was built.
        /// </summary>
        internal const string BuildTimestamp = "Tue Apr 09 13:14:31 CEST 2019";

        /// <summary>
        /// Gets the build number.
        /// </summary>
        internal const string BuildNumber = "125";

        /// <summary>
        /// Gets the time of the source revision the assembly was built from.
        /// </summary>
        internal const string CommitTimestamp = "2019/01/30 02:53:00";

        #endregion

        #region Derived environment/custom properties - environment-specific properties that surface observable build/assembly information

        /// <summary>
        /// Gets the numeric form of the build timestamp.
        /// </summary>
        internal const string TimestampUnix = "60684";
        #endregion

        /// <summary>
        /// Prevents creation of instances of <see cref="ThisAssembly"/>.
        /// </summary>
        private ThisAssembly() {
        }
    }
}
