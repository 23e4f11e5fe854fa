/*
 * Checks the most-recently-used service's remembered folders and settings across a login and a
 * logout. The Folders table names each path property, the local setting it defaults to, and
 * whether logout resets it. A RealProxy fakes ILocalSettingsService so every default is
 * predictable. The test reads each default, sets each path to a file path, and sets the other
 * settings. It then publishes LoggedIn and LoggedOut on the shared event aggregator and checks
 * after each which values are kept, cut to their folder, or reset.
 */
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using Elvarel.Infrastructure.Interfaces.ApplicationSettings;
using Elvarel.Infrastructure.Services;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Security;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class MostRecentlyUsedServiceTests
    {
        /// <summary>Each folder property, the local setting it falls back to, and whether logout clears it.</summary>
        private static readonly (string Property, string Default, bool Reset)[] Folders =
        {
            ("AssayProfileDevelopmentPath", "PathForAssayProfileDevelopment", true),
            ("AssayProfileImportPath", "PathForAssayProfileImport", true),
            ("AssayProfileExportPath", "PathForAssayProfileExport", false),
            ("RetTemplateFilesPath", "PathForRetTemplateFiles", true),
            ("QutTemplateFilesPath", "PathForQutTemplateFiles", true),
            ("ElvarelWorklistImportExportPath", "PathForElvarelWorklist", true),
            ("ElvarelWorklistExportPath", "PathForElvarelWorklist", false),
            ("LIMSWorklistImportPath", "PathForLimsWorklist", true),
            ("QiasymphonyImportPath", "PathForQIAsymphonyWorklist", false),
            ("QIAsymphonyASResultFilePath", "PathForQIAsymphonyWorklistsForAutoImport", true),
            ("RexFilePathForAssayTesting", "RexFilePathForAssayTesting", true),
            ("ReportProfileImportExportPath", "PathForReportProfiles", true),
            ("ExperimentImportPathForClosedMode", "ExperimentImportPathForClosedMode", false),
            ("ExperimentImportPathForUDTMode", "ExperimentImportPathForUDTMode", false),
            ("PathForExportedExperimentsForClosedMode", "PathForExportedExperimentsForClosedMode", false),
            ("PathForExportedExperimentsForUDTMode", "PathForExportedExperimentsForUDTMode", false),
            ("SupportPackageExportPath", "DefaultPathForSupportPackages", false),
            ("QiasymphonySPImportPath", "PathForQIAsymphonySP", false),
        };

        /// <summary>The caller's local settings: every path setting answers "/def/" + its name.</summary>
        private class LocalSettings : RealProxy
        {
            public LocalSettings()
                : base(typeof(ILocalSettingsService))
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                // Substring(4) drops the first four characters of the called member's name. A call
                // to get_PathForElvarelWorklist therefore answers "/def/PathForElvarelWorklist",
                // and the reply carries no out arguments.
                return new ReturnMessage("/def/" + call.MethodName.Substring(4), null, 0, null, call);
            }
        }

        [Fact]
        public void PathsKeepTheirFolderFallBackToLocalSettingsAndLogoutClearsOnlyItsFields()
        {
            var eventAggregator = new EventAggregator();
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(eventAggregator);
            container.RegisterInstance<IRalsatraLoggerFacade>(new TestLogger());
            // GetTransparentProxy yields an object that implements ILocalSettingsService and sends
            // every call to Invoke. It is registered as the instance the service receives.
            container.RegisterInstance((ILocalSettingsService)new LocalSettings().GetTransparentProxy());
            container.RegisterType<IMostRecentlyUsedService, MostRecentlyUsedService>();
            var service = container.Resolve<IMostRecentlyUsedService>();

            // Before any change, the flags and the license path hold their starting values: false,
            // true and null.
            Assert.False(service.ShowOnlyNotExecutedWorklists);
            Assert.True(service.ShowOnlyCompatibleAssayProfiles);
            Assert.Null(service.LicenseFilePath);
            foreach (var folder in Folders)
            {
                // Putting the property name on both sides makes a failing assertion show which
                // folder was wrong.
                Assert.Equal(folder.Property + "=/def/" + folder.Default, folder.Property + "=" + Get(service, folder.Property));
                // Each path is set through reflection on the concrete class, so the table can
                // drive the loop by property name.
                typeof(MostRecentlyUsedService).GetProperty(folder.Property).SetValue(service, "/data/run/a.ret");
            }

            service.LicenseFilePath = "/lic/a.lic";
            service.LastSuccessfulRexFilePath = "/data/run/a";
            service.ShowOnlyNotExecutedWorklists = true;
            service.ShowOnlyCompatibleAssayProfiles = false;
            service.SelectedImportSourceIndex = 2;

            var sessionEvent = eventAggregator.GetEvent<SessionStateChangedEvent>();
            foreach (var state in new[] { RalsatraSessionState.LoggedIn, RalsatraSessionState.LoggedOut })
            {
                sessionEvent.Publish(new SessionStateChangedEventArgument(state));
                var loggedOut = state == RalsatraSessionState.LoggedOut;
                foreach (var folder in Folders)
                {
                    // After logout, folders marked for reset fall back to their defaults.
                    // Otherwise the stored "/data/run/a.ret" reads back as its folder "/data/run",
                    // except the two PathForExported properties, which keep the full file path.
                    var expected = loggedOut && folder.Reset ? "/def/" + folder.Default
                        : folder.Property.StartsWith("PathForExported") ? "/data/run/a.ret" : "/data/run";
                    Assert.Equal(folder.Property + "=" + expected, folder.Property + "=" + Get(service, folder.Property));
                }

                Assert.Equal("/lic/a.lic", service.LicenseFilePath);
                // The value set as "/data/run/a" reads back with ".xml" appended.
                Assert.Equal("/data/run/a.xml", service.LastSuccessfulRexFilePath);
                // ShowOnlyNotExecutedWorklists stays true after login but is false after logout.
                // The license path, ShowOnlyCompatibleAssayProfiles and the import source index
                // survive both.
                Assert.Equal(!loggedOut, service.ShowOnlyNotExecutedWorklists);
                Assert.False(service.ShowOnlyCompatibleAssayProfiles);
                Assert.Equal(2, service.SelectedImportSourceIndex);
            }
        }

        /// <summary>
        /// Reads a property by name from the concrete class, because the table holds names and not
        /// accessors.
        /// </summary>
        private static object Get(IMostRecentlyUsedService service, string property)
        {
            return typeof(MostRecentlyUsedService).GetProperty(property).GetValue(service);
        }
    }
}
