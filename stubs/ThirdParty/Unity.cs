// Stand-in for the Unity 2 dependency injection container (Microsoft.Practices.Unity), which no package registry serves:
// the Unity 2 API that src calls, handing the container work on to the served Unity 5 package (namespace Unity).
// Injection members (in src only the interception ones, see UnityInterception.cs) are accepted and ignored.
using System;
using System.Collections.Generic;
using CommonServiceLocator;
using Unity5 = Unity;
using Unity5Lifetime = Unity.Lifetime;

namespace Microsoft.Practices.Unity
{
    public interface IUnityContainer : IDisposable
    {
        IUnityContainer Parent { get; }

        IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers);

        IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime);

        object Resolve(Type t, string name);

        IEnumerable<object> ResolveAll(Type t);

        IUnityContainer CreateChildContainer();
    }

    /// <summary>Wraps a Unity 5 container; each container resolves IUnityContainer to itself.</summary>
    public class UnityContainer : IUnityContainer
    {
        private readonly Unity5.IUnityContainer container;

        public UnityContainer()
            : this(new Unity5.UnityContainer(), null)
        {
        }

        private UnityContainer(Unity5.IUnityContainer container, IUnityContainer parent)
        {
            this.container = container;
            Parent = parent;
            container.RegisterInstance(typeof(IUnityContainer), null, this, new Unity5Lifetime.ExternallyControlledLifetimeManager());
        }

        public IUnityContainer Parent { get; private set; }

        public IUnityContainer RegisterType(Type from, Type to, string name, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers)
        {
            // The injection members are dropped here, unlike Unity 2, which applies them to the
            // registration, so interception members change nothing.
            container.RegisterType(from, to, name, (Unity5Lifetime.ITypeLifetimeManager)lifetimeManager?.Inner);
            return this;
        }

        public IUnityContainer RegisterInstance(Type t, string name, object instance, LifetimeManager lifetime)
        {
            container.RegisterInstance(t, name, instance, (Unity5Lifetime.IInstanceLifetimeManager)lifetime?.Inner);
            return this;
        }

        public object Resolve(Type t, string name)
        {
            // A failed resolve throws Unity 5's Unity.ResolutionFailedException, unlike Unity 2,
            // which throws Microsoft.Practices.Unity.ResolutionFailedException, so a catch of the
            // Unity 2 type does not match it.
            return container.Resolve(t, name);
        }

        public IEnumerable<object> ResolveAll(Type t)
        {
            return Unity5.UnityContainerExtensions.ResolveAll(container, t);
        }

        public IUnityContainer CreateChildContainer()
        {
            return new UnityContainer(container.CreateChildContainer(), this);
        }

        public void Dispose()
        {
            container.Dispose();
        }
    }

    public static class UnityContainerExtensions
    {
        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, null, injectionMembers);
        }

        public static IUnityContainer RegisterType<TFrom, TTo>(this IUnityContainer container, LifetimeManager lifetimeManager, params InjectionMember[] injectionMembers) where TTo : TFrom
        {
            return container.RegisterType(typeof(TFrom), typeof(TTo), null, lifetimeManager, injectionMembers);
        }

        public static IUnityContainer RegisterInstance<TInterface>(this IUnityContainer container, TInterface instance)
        {
            return container.RegisterInstance(typeof(TInterface), null, instance, new ContainerControlledLifetimeManager());
        }

        public static T Resolve<T>(this IUnityContainer container)
        {
            return (T)container.Resolve(typeof(T), null);
        }
    }

    public abstract class InjectionMember
    {
    }

    /// <summary>Each lifetime manager carries the Unity 5 one that does its work; like in Unity 2, one per registration.</summary>
    public abstract class LifetimeManager
    {
        /// <summary>
        /// The constructor is internal and the class has no GetValue, SetValue or RemoveValue.
        /// Unlike Unity 2, no lifetime manager can be derived outside this assembly.
        /// </summary>
        internal LifetimeManager(Unity5Lifetime.LifetimeManager inner)
        {
            Inner = inner;
        }

        internal Unity5Lifetime.LifetimeManager Inner { get; private set; }
    }

    /// <summary>One instance per registering container, disposed with it.</summary>
    public class ContainerControlledLifetimeManager : LifetimeManager
    {
        public ContainerControlledLifetimeManager()
            : base(new Unity5Lifetime.ContainerControlledLifetimeManager())
        {
        }
    }

    /// <summary>Common Service Locator adapter over a container, for ServiceLocator.SetLocatorProvider.</summary>
    public class UnityServiceLocator : ServiceLocatorImplBase
    {
        private readonly IUnityContainer container;

        public UnityServiceLocator(IUnityContainer container)
        {
            this.container = container;
        }

        protected override object DoGetInstance(Type serviceType, string key)
        {
            return container.Resolve(serviceType, key);
        }

        protected override IEnumerable<object> DoGetAllInstances(Type serviceType)
        {
            return container.ResolveAll(serviceType);
        }
    }
}
