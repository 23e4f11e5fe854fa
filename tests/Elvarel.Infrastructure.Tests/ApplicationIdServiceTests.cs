/*
 * Checks that the application id service refuses to give an id before it is initialized. It also
 * checks that Initialize stores one non-empty Guid, which repeated reads and a second resolved
 * instance both return, and that the Guid reaches the registry's backing file on disk. The
 * registry is pointed at a fresh temporary folder, and the service is built by a Unity container
 * with an event aggregator and a test logger.
 */
using System;
using System.IO;
using Elvarel.Infrastructure.Services;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.Win32;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class ApplicationIdServiceTests
    {
        [Fact]
        public void InitializeStoresOneIdThatGetApplicationIdGivesEachTime()
        {
            // Mono reads MONO_REGISTRY_PATH once, at the first registry use of the process (nothing
            // else in the tests uses the registry), and keeps LocalMachine there instead of /etc/mono/registry.
            var store = Path.Combine(Path.GetTempPath(), "elvarel-registry-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRalsatraLoggerFacade>(new TestLogger());
            container.RegisterType<IApplicationIdService, ApplicationIdService>();
            var service = container.Resolve<IApplicationIdService>();
            try
            {
                // The registry folder is new, so no id exists yet and reading must fail.
                // TestSupport.KeyOf pulls the message key out of the exception.
                var missing = Assert.Throws<RalsatraException>(() => service.GetApplicationId());
                Assert.Equal("CannotFindApplicationId_exc", TestSupport.KeyOf(missing));

                service.Initialize();
                var id = service.GetApplicationId();
                Assert.NotEqual(Guid.Empty, id);
                Assert.Equal(id, service.GetApplicationId());
                // A second instance from the same container must read back the same id after its
                // own Initialize, so the assertion requires Initialize to keep an id that is
                // already stored.
                var other = container.Resolve<IApplicationIdService>();
                other.Initialize();
                Assert.Equal(id, other.GetApplicationId());

                var key = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Ralsatra\Cryptography");
                // Flush writes the key to disk, so the values.xml file under the temporary store
                // can be searched for the id's text.
                key.Flush();
                Assert.Contains(id.ToString(), File.ReadAllText(Directory.GetFiles(store, "values.xml", SearchOption.AllDirectories)[0]));
            }
            finally
            {
                // Removes the temporary registry store even when an assertion has failed.
                if (Directory.Exists(store))
                {
                    Directory.Delete(store, true);
                }
            }
        }
    }
}
