/*
 * Sets up what the run-file services need inside tests. RunFileCaller registers the library's
 * signer, importer, template import and compatibility services in a Unity container, beside
 * in-memory repository, master data, plugin manager and unit-of-work classes, then points the
 * global service locator at that container. Tests resolve services from Container and reach the
 * in-memory data through the Profiles and Plugins fields, which are the same instances the
 * services receive. Each in-memory class implements only the members these tests reach and throws
 * NotSupportedException from the rest. Write serializes a signed object to XML for the import and
 * signer tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Elvarel.Infrastructure.Interfaces;
using Elvarel.Infrastructure.RexFile;
using Elvarel.Infrastructure.Services;
using Elvarel.Infrastructure.Services.RexAndRetFileServices;
using Elvarel.Infrastructure.Services.RexAndRetFileServices.RetFileHandling;
using Elvarel.Infrastructure.Services.RexAndRetFileServices.RexImport;
using Elvarel.ObjectModel.DataTypes;
using Elvarel.ObjectModel.Instrument;
using Elvarel.ObjectModel.Instrument.Rotor;
using Elvarel.ObjectModel.Plugin;
using Elvarel.ObjectModel.Profiles.Assay;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Ralsatra.ApplicationFramework.Foundation.Data;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.Infrastructure.Tests
{
    /// <summary>
    /// The caller's side of the run-file jobs: a container holding the library's services and the test's own
    /// in-memory classes for the interfaces that the program hands in.
    /// </summary>
    public class RunFileCaller
    {
        /// <summary>
        /// Each RunFileCaller has its own container, so tests that create one do not share
        /// registrations; only the service locator is global.
        /// </summary>
        public readonly UnityContainer Container = new UnityContainer();
        public readonly TestLogger Logger = new TestLogger();
        public readonly EventAggregator EventAggregator = new EventAggregator();
        public readonly InMemoryAssayProfileRepository Profiles = new InMemoryAssayProfileRepository();
        public readonly InMemoryPluginManager Plugins = new InMemoryPluginManager();

        public RunFileCaller()
        {
            // Registering instances makes every resolved service get these very objects, so a test
            // can fill the repository or plugin services directly.
            Container.RegisterInstance<IEventAggregator>(EventAggregator);
            Container.RegisterInstance<IRalsatraLoggerFacade>(Logger);
            // Types are built on each resolve, with their dependencies taken from the instances
            // registered here.
            Container.RegisterType<ISignerService, SignerService>();
            Container.RegisterType<IRexFileImporter, RexFileImporter>();
            Container.RegisterType<IRetFileImportService, RetFileImportService>();
            Container.RegisterType<IRunProfileCompatibilityCheckService, RunProfileCompatibilityCheckService>();
            Container.RegisterInstance<IAssayProfileRepository>(Profiles);
            Container.RegisterInstance<IMasterDataService>(new InMemoryMasterData());
            Container.RegisterInstance<IPluginManager>(Plugins);
            Container.RegisterInstance<IUnitOfWorkFactory>(new NoUnitOfWork());
            // This sets a process-wide provider, so the last RunFileCaller created wins; that is
            // why the run-file test classes share an xUnit collection.
            ServiceLocator.SetLocatorProvider(() => new UnityServiceLocator(Container));
        }

        /// <summary>Writes the signed object as RexFileCreator.SerializeToFile does.</summary>
        public static void Write(string path, SignatureInfo signed)
        {
            // UTF-8, indentation and one attribute per line reproduce the file layout that signing
            // and verification are tested against.
            var settings = new XmlWriterSettings { Encoding = Encoding.UTF8, Indent = true, CheckCharacters = true, NewLineOnAttributes = true, OmitXmlDeclaration = false, CloseOutput = true };
            using (var writer = XmlWriter.Create(path, settings))
            {
                // With OmitXmlDeclaration false, the explicit start-document call writes the XML
                // declaration.
                writer.WriteStartDocument();
                // ExtraTypes declares additional types to the serializer, which it needs in order
                // to write derived objects held in base-typed members.
                new XmlSerializer(signed.GetType(), RexUtilities.ExtraTypes.ToArray()).Serialize(writer, signed);
                writer.WriteEndDocument();
            }
        }
    }

    public class InMemoryAssayProfileRepository : IAssayProfileRepository
    {
        public readonly List<AssayProfile> All = new List<AssayProfile>();

        public AssayProfile GetByNameVersionAndMode(AssayProfileKey assayProfileKey)
        {
            // Matches on the profile's key with ==, and returns null when no profile in All has
            // that key.
            return All.FirstOrDefault(p => p.AssayProfileKey == assayProfileKey);
        }

        /// <summary>
        /// Every member from here on throws, so a service path that needs one fails the test
        /// instead of receiving made-up data.
        /// </summary>
        public IList<PluginKey> GetAllPluginKeysRequiredByNotExpiredAssayProfiles { get { throw new NotSupportedException(); } }
        public AssayProfile GetByNameVersionAndModeWithRotorTypeAndReactionVolumesPrefetched(AssayProfileKey assayProfileKey) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllActiveAssayProfiles(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllActiveAssayProfilesMetadata(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllActiveAssayProfiles(ApplicationMode applicationMode, IEnumerable<string> assayParameterSetNames) { throw new NotSupportedException(); }
        public RalsatraVersion GetActiveAssayProfileVersion(string assayProfileName, ApplicationMode assayProfileMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllAssayProfiles(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllManualAssayProfiles(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllAssayProfilesWithAllowedKitMaterialNumbers() { throw new NotSupportedException(); }
        public IList<string> GetAllAssayProfileNames(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllAssayProfilesWithSampleProfiles(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IList<AssayProfile> GetAllActiveAssayProfilesByApplicationMode(ApplicationMode applicationMode) { throw new NotSupportedException(); }
        public IEnumerable<AssayProfile> GetByIdList(ICollection<int> assayIdList) { throw new NotSupportedException(); }
        public AssayProfile GetByNameVersionAndModeWithRunProfilePrefetched(AssayProfileKey assayProfileKey) { throw new NotSupportedException(); }
        public PluginKey GetPluginKeyForAssayProfileKey(AssayProfileKey assayProfileKey) { throw new NotSupportedException(); }
        public AssayProfile GetByNameVersionAndModePrefetched(AssayProfileKey assayProfileKey) { throw new NotSupportedException(); }
    }

    /// <summary>Knows one rotor: the 72-well rotor, ID 1, rotor-gene ID 72.</summary>
    public class InMemoryMasterData : IMasterDataService
    {
        /// <summary>
        /// Name lookups need an exact match; the rotor-gene ID lookup accepts only 72 and returns
        /// null for any other ID.
        /// </summary>
        private readonly RotorType rotor = new RotorType { Name = "72-Well Rotor", RotorTypeId = 1 };

        public IEnumerable<string> AllRotorTypeNames { get { return new[] { rotor.Name }; } }
        public IEnumerable<ShootLocation> AllShootLocations { get { throw new NotSupportedException(); } }

        public bool RotorTypeIsKnownBySystem(string rotorTypeName) { return rotorTypeName == rotor.Name; }
        public RotorType GetRotorTypeByName(string name) { return name == rotor.Name ? rotor : null; }
        public RotorType GetRotorTypeByRotorGeneId(int id) { return id == 72 ? rotor : null; }
        public IEnumerable<ShootLocation> GetShootLocationByFirmware(int major, int minor, int build) { throw new NotSupportedException(); }
    }

    /// <summary>Resolves a plugin's services from the instances registered for its name.</summary>
    public class InMemoryPluginManager : IPluginManager
    {
        public readonly Dictionary<string, object> Services = new Dictionary<string, object>();

        /// <summary>
        /// Empty, because plugin services are reached only through Services.
        /// </summary>
        public IEnumerable<IPluginModule> AllPlugins { get { return Enumerable.Empty<IPluginModule>(); } }

        public T Resolve<T>(PluginKey pluginKey)
        {
            object service;
            // A missing name gives default(T), which is null for interfaces; a registered object
            // of the wrong type makes the cast throw.
            return Services.TryGetValue(pluginKey.Name, out service) ? (T)service : default(T);
        }

        public void AddPlugin(IPluginModule plugin) { throw new NotSupportedException(); }
        public IEnumerable<Assembly> GetAllPluginAssemblies() { throw new NotSupportedException(); }
        public PluginKey GetCurrentVersionOfPlugin(PluginKey pluginKey) { throw new NotSupportedException(); }
        public bool IsPluginOrCompatibleVersionInstalled(PluginKey pluginKey) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// One object serves as factory, unit of work and transaction: Create and StartTransaction
    /// return itself, and disposing does nothing.
    /// </summary>
    public class NoUnitOfWork : IUnitOfWorkFactory, IUnitOfWork
    {
        public IUnitOfWork Create() { return this; }
        public IDisposable StartTransaction() { return this; }
        public void Dispose() { }
    }
}
