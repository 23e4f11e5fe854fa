using Ralsatra.ApplicationFramework.Presentation.MVVM;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// Base of the view models a plugin provides.
    /// </summary>
    public interface IPluginViewModel : IViewModel
    {
    }
}
