namespace Elvarel.Infrastructure.Interfaces
{
  using System.Reflection;
  using Microsoft.Practices.Composite.Modularity;
  using Microsoft.Practices.Unity;
  using Elvarel.ObjectModel.Plugin;

  /// <summary>
  /// Defines module's own internal content and an assembly name which contains the plugin.
  /// </summary>
  public interface IPluginModule : IModule
  {
    /// <summary>
    /// Gets the plugin key.
    /// </summary>
    /// <value>
    /// The plugin key.
    /// </value>
    PluginKey PluginKey { get; }

    /// <summary>
    /// Gets the plugin assembly.
    /// </summary>
    /// <value>
    /// The plugin assembly.
    /// </value>
    Assembly PluginAssembly { get; }

    /// <summary>
    /// Gets the child container.
    /// </summary>
    /// <value>The child container.</value>
    IUnityContainer ChildContainer { get; }
  }
}
