using Microsoft.Practices.Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using System.Reflection;
using Ralsatra.ApplicationFramework.Presentation;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.ObjectModel.Plugin;

namespace Elvarel.Infrastructure.BaseClasses
{
    /// <summary>
    /// Common base class for plugin modules.
    /// </summary>
    public class ModuleBase
    {
        private readonly IUnityContainer unityContainer;

        public ModuleBase(IUnityContainer container)
        {
            unityContainer = container;
        }

        /// <summary>
        /// Register the concrete class TClass as an implementation for interface TInterface, and adds this new instance to the logging system
        /// </summary>
        protected void RegisterLoggableClass<TInterface, TClass>() where TClass : TInterface
        {
            // Resolved instances are transparent proxies carrying the policy injection pipeline,
            // so TInterface must be an interface or TClass a MarshalByRefObject. With no lifetime
            // manager, Unity creates a new instance on every resolve.
            unityContainer.RegisterType<TInterface, TClass>(
                                    new Interceptor<TransparentProxyInterceptor>(),
                                    new InterceptionBehavior<PolicyInjectionBehavior>());
        }

        /// <summary>
        /// Register the concrete class TClass as an implementation for interface TInterface, and adds this new instance to the logging system
        /// </summary>
        protected void RegisterLoggableClass<TInterface, TClass>(LifetimeManager lifetimeManager) where TClass : TInterface
        {
            // Unity ties a lifetime manager to one registration, so pass a fresh instance on each
            // call.
            unityContainer.RegisterType<TInterface, TClass>(lifetimeManager,
                                                new Interceptor<TransparentProxyInterceptor>(),
                                                new InterceptionBehavior<PolicyInjectionBehavior>());
        }
    }

    /// <summary>
    /// Implements both the plugin contract and the module contract, so the module loader calls
    /// Initialize on it.
    /// </summary>
    public abstract class PluginBase : IPluginModule, IModule
    {
        private PluginKey _key;

        private Assembly _assembly;

        private IUnityContainer _childContainer;


        /// <summary>
        /// This method initializes the current <see cref="PluginBase"/>.
        /// </summary>
        public abstract void Initialize();

        #region IPluginModule Members

        /// <summary>
        /// Gets the plugin key.
        /// </summary>
        /// <value>The plugin key.</value>
        public PluginKey PluginKey
        {
            get => _key;

            // Key, assembly and child container can be set only by derived classes and keep their
            // default values until one does.
            protected set => _key = value;
        }

        /// <summary>
        /// Gets the plugin assembly.
        /// </summary>
        /// <value>The plugin assembly.</value>
        public Assembly PluginAssembly
        {
            get => _assembly;

            protected set => _assembly = value;
        }

        /// <summary>
        /// Gets the child container for this plugin.
        /// </summary>
        /// <value>The child container.</value>
        public IUnityContainer ChildContainer
        {
            get => _childContainer;

            protected set => _childContainer = value;
        }

        #endregion
    }
}
