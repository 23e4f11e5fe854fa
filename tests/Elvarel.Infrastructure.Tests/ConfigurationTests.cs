/*
 * Reads the test's app.config through ConfigurationManager to check the licensing, manual and
 * simulator sections with their defaults. It also checks when the edition service reports its
 * edition as installed. The default domain answers for its own configuration. Other edition names
 * are tried by writing a temporary configuration file and running the service inside a new
 * AppDomain that uses that file, then reading the bool result back through the domain's data
 * slots.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Reflection;
using Elvarel.Infrastructure.ApplicationConfiguration;
using Elvarel.Infrastructure.Services;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Xunit;

namespace Elvarel.Infrastructure.Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void SectionsReadTheAppConfigWithTheirDefaults()
        {
            Assert.True(((LicensingConfigurationSection)ConfigurationManager.GetSection("LicensingConfigurationSection")).IsLicensingEnabled);

            var manual = ((ManualConfigurationSection)ConfigurationManager.GetSection("ManualConfigurationSection")).Manuals[0];
            Assert.Equal("user|Main|User Manual|manuals/user.pdf|de-DE|intro",
                string.Join("|", manual.UniqueKey, manual.GlobalContext, manual.DisplayName, manual.Path, manual.Culture, manual.DefaultChapter));

            var simulators = ((SimulatorConfigurationSection)ConfigurationManager.GetSection("SimulatorConfigurationSection")).Simulators;
            Assert.Equal(2, simulators.Count);
            // Joins the five simulator fields with "|" so one string comparison checks a whole
            // element. The empty Comport of the first entry shows as two bars in a row.
            string Describe(SimulatorElement s) => string.Join("|", s.SerialNumber, s.Timescale, s.OpticsKey, s.Comport, s.DistributionChannel);
            Assert.Equal("R0815|1|12||255", Describe(simulators[0]));
            Assert.Equal("R0816|10|6|COM3|7", Describe(simulators[1]));
        }

        [Fact]
        public void EditionIsInstalledForAnEmptyOrMatchingNameOnly()
        {
            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IRalsatraLoggerFacade>(new TestLogger());
            container.RegisterType<IElvarelEditionService, ElvarelEditionService>();
            // The test's own app.config gives the service's edition, so the container-built
            // service reports it as installed.
            Assert.True(container.Resolve<IElvarelEditionService>().ISRalsatraEditionInstalled());

            // Other configurations need their own application domain: the configuration of a domain is read once.
            var edition = (string)typeof(ElvarelEditionService).GetField("RALSATRA", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // Passing the lower-cased value shows that the name match ignores case.
            Assert.True(EditionInstalledWith(edition.ToLower(CultureInfo.InvariantCulture)));
            // A different name and an undeclared section both report not installed.
            Assert.False(EditionInstalledWith("Solution"));
            Assert.False(EditionInstalledWith(null));
        }

        /// <summary>Null leaves the section out (undeclared).</summary>
        private static bool EditionInstalledWith(string editionName)
        {
            var file = Path.GetTempFileName();
            // With a name, the file declares the section type and sets EditionName to that name.
            // With null, the file is an empty configuration.
            File.WriteAllText(file, editionName == null ? "<configuration/>" : "<configuration><configSections><section name=\"ElvarelSoftwareEditionConfigurationSection\" "
                + "type=\"Elvarel.Infrastructure.ApplicationConfiguration.ElvarelSoftwareEditionConfigurationSection, Elvarel.Infrastructure\"/></configSections>"
                + "<ElvarelSoftwareEditionConfigurationSection EditionName=\"" + editionName + "\"/></configuration>");
            // The new domain shares the test's base directory so it can load
            // Elvarel.Infrastructure, but it reads the temporary file as its configuration.
            var domain = AppDomain.CreateDomain("edition", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = file });
            try
            {
                // The lambda runs inside the new domain and captures no locals, so it can be sent
                // there. DoCallBack returns nothing, so the result is stored with SetData and read
                // back with GetData.
                domain.DoCallBack(() => AppDomain.CurrentDomain.SetData("installed", new ElvarelEditionService(new EventAggregator(), new TestLogger()).ISRalsatraEditionInstalled()));
                return (bool)domain.GetData("installed");
            }
            finally
            {
                // The domain is unloaded and the file deleted even if the callback throws.
                AppDomain.Unload(domain);
                File.Delete(file);
            }
        }
    }
}
