namespace Elvarel.Infrastructure.Interfaces
{
  using System.Collections.Generic;
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using Elvarel.ObjectModel.Plugin;

  /// <summary>
  /// Manages a collection of all registered plugins with their dependencies.
  /// </summary>
  public interface IPluginManager
  {
    /// <summary>
    /// Adds a plugin to the list of registered plugins.
    /// </summary>
    /// <param name="plugin">The plugin.</param>
    void AddPlugin(IPluginModule plugin);

    /// <summary>
    /// Resolves all plugin dependencies.
    /// </summary>
    /// <typeparam name="T">The type of the dependency. Usually an interface.</typeparam>
    /// <param name="pluginKey">The type of the plugin which should be used for resolving.</param>
    /// <returns>
    /// An instance of T, with all dependencies from the plugin container resolved.
    /// </returns>
    T Resolve<T>(PluginKey pluginKey);

    /// <summary>
    /// Gets a collection of all available plugins.
    /// </summary>
    /// <value>
    /// The all plugins.
    /// </value>
    IEnumerable<IPluginModule> AllPlugins { get; }

    /// <summary>
    /// Gets a collection of all plugin assemblies.
    /// </summary>
    /// <returns>Assemblies of all registered plugins.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
    IEnumerable<Assembly> GetAllPluginAssemblies();

    /// <summary>
    /// Gets the current version of the plugin.
    /// </summary>
    /// <param name="pluginKey">The plugin key.</param>
    /// <returns>The plugin key of the current plugin version with highest version number.</returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
    PluginKey GetCurrentVersionOfPlugin(PluginKey pluginKey);

    /// <summary>
    /// Determines whether this instance is plugin or compatible version installed.
    /// </summary>
    /// <param name="pluginKey">The plugin key.</param>
    /// <returns>
    ///   <c>false</c> if the requested plugin isn't installed; otherwise, <c>true</c>.
    /// </returns>
    [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
    bool IsPluginOrCompatibleVersionInstalled(PluginKey pluginKey);
  }
}
