/*
 * Checks the two module base classes with small fakes. GreeterModule registers IGreeter and
 * ICounter through RegisterLoggableClass on the container it receives. GreeterPlugin sets the
 * PluginBase key and assembly in its constructor, and registers IGreeter only in a child container
 * it creates in Initialize. Both are resolved from a Unity container, which passes itself to their
 * constructors.
 */
using System;
using Elvarel.Infrastructure.BaseClasses;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.ObjectModel.Plugin;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Unity;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class ModuleBaseTests
    {
        public interface IGreeter
        {
            string Greet(string name);
        }

        public class Greeter : IGreeter
        {
            public string Greet(string name)
            {
                return "Hello " + name;
            }
        }

        public interface ICounter
        {
            int Next();
        }

        public class Counter : ICounter
        {
            private int count;

            public int Next()
            {
                // Pre-increment makes the first call return 1 and the second call on the same
                // instance return 2.
                return ++count;
            }
        }

        public class GreeterModule : ModuleBase, IModule
        {
            public GreeterModule(IUnityContainer container) : base(container)
            {
            }

            public void Initialize()
            {
                RegisterLoggableClass<IGreeter, Greeter>();
                // The lifetime manager makes ICounter one shared instance. IGreeter, registered
                // without a manager, resolves to a new object each time, as the test checks.
                RegisterLoggableClass<ICounter, Counter>(new ContainerControlledLifetimeManager());
            }
        }

        public class GreeterPlugin : PluginBase
        {
            private readonly IUnityContainer container;

            public GreeterPlugin(IUnityContainer container)
            {
                this.container = container;
                PluginKey = new PluginKey { Name = "Greeter" };
                PluginAssembly = typeof(GreeterPlugin).Assembly;
            }

            public override void Initialize()
            {
                ChildContainer = container.CreateChildContainer();
                ChildContainer.RegisterType<IGreeter, Greeter>();
            }
        }

        // J26
        [Fact]
        public void ModuleRegistersLoggableClassesForTheirInterfaces()
        {
            var container = new UnityContainer();
            container.RegisterType<IModule, GreeterModule>();
            container.Resolve<IModule>().Initialize();

            Assert.Equal("Hello Ann", container.Resolve<IGreeter>().Greet("Ann"));
            // Two resolves give two objects, matching the registration without a lifetime manager.
            Assert.NotSame(container.Resolve<IGreeter>(), container.Resolve<IGreeter>());
            container.Resolve<ICounter>().Next();
            // The first Next on the shared counter returned 1, so this one returns 2; a new
            // instance would return 1.
            Assert.Equal(2, container.Resolve<ICounter>().Next());
        }

        // J26
        [Fact]
        public void PluginModuleRegistersIntoItsOwnChildContainer()
        {
            var host = new UnityContainer();
            host.RegisterType<IPluginModule, GreeterPlugin>();
            var plugin = host.Resolve<IPluginModule>();
            plugin.Initialize();

            Assert.Equal("Greeter", plugin.PluginKey.Name);
            Assert.Same(typeof(GreeterPlugin).Assembly, plugin.PluginAssembly);
            // The child's parent is the host, because Unity passes the resolving container itself
            // for an IUnityContainer parameter.
            Assert.Same(host, plugin.ChildContainer.Parent);
            Assert.Equal("Hello Bob", plugin.ChildContainer.Resolve<IGreeter>().Greet("Bob"));
            // The registration made in the child is not visible in the host, so resolving IGreeter
            // from the host fails.
            Assert.ThrowsAny<Exception>(() => host.Resolve<IGreeter>());
        }
    }
}
