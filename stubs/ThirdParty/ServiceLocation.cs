// Stand-in for the Common Service Locator 1.x (Microsoft.Practices.ServiceLocation), which no package registry serves:
// hands on to the served CommonServiceLocator 2.x (namespace CommonServiceLocator). A container is adapted by
// Microsoft.Practices.Unity.UnityServiceLocator.
using CommonServiceLocator;

namespace Microsoft.Practices.ServiceLocation
{
    public static class ServiceLocator
    {
        /// <summary>The locator of the provider set last; InvalidOperationException while none is set.</summary>
        public static IServiceLocator Current
        {
            get { return global::CommonServiceLocator.ServiceLocator.Current; }
        }

        public static void SetLocatorProvider(ServiceLocatorProvider newProvider)
        {
            global::CommonServiceLocator.ServiceLocator.SetLocatorProvider(newProvider);
        }
    }
}
