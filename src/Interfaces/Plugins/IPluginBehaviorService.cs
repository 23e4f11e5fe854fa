namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of the plugin behavior service.
    /// </summary>
    public interface IPluginBehaviorService
    {
        /// <summary>
        /// Gets a value indicating whether [plugin supports quantification].
        /// </summary>
        /// <value>
        /// <c>true</c> if [plugin supports quantification]; otherwise, <c>false</c>.
        /// </value>
        bool AreQuantificationStandardsNecessary {get;}

        /// <summary>
        /// Gets a value indicating whether the plugin uses plugin specific reporting.
        /// </summary>
        bool UsesPluginSpecificReporting { get; }
        
        /// <summary>
        /// Gets a value indicating whether [plugin supports Curve visualization].
        /// </summary>
        /// <value>
        /// <c>true</c> if [plugin supports Curve visualization]; otherwise, <c>false</c>.
        /// </value>
        bool IsCurveVisualizationSupported { get; }

        /// <summary>
        /// Gets a value indicating whether the reuse of standard curves is allowed or not.
        /// </summary>
        /// <value>
        /// <c>true</c>If the reuse of the standard curves is allowed <c>false</c>otherwise.
        /// </value>
        bool IsStandardCurvesReuseAllowed { get; }
    }
}
