using System;
using System.Security;
using Microsoft.Practices.Composite.Events;
using Microsoft.Win32;
using Microsoft.Practices.Unity.InterceptionExtension;
using Ralsatra.ApplicationFramework.Foundation.Exceptions;
using Ralsatra.ApplicationFramework.Foundation.Logging;
using Ralsatra.ApplicationFramework.Foundation.Services;
using Ralsatra.ApplicationFramework.Internationalization;
using MessageKeys = Elvarel.Infrastructure.Resources.ErrorMessages.MessageKeys;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Provides operations to get and set and initialize the application id.
    /// </summary>
    public class ApplicationIdService : ServiceBase, IApplicationIdService
    {
        /// <summary>
        /// Path to subkey in registry used to search for application id.
        /// </summary>
        private const string QualityInstitutePath = @"SOFTWARE\Ralsatra";

        /// <summary>
        /// Path to subkey in registry used to search for application id.
        /// </summary>
        private const string TargetSubKeyPath = @"SOFTWARE\Ralsatra\Cryptography";

        /// <summary>
        /// Name of the registry value that holds the application id.
        /// </summary>
        private const string ApplicationIdKeyPath = "MachineGuid";

        /// <summary>
        /// The application ID of the current application.
        /// </summary>
        private Guid _applicationId;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationIdService"/> class.
        /// </summary>
        /// <param name="eventAggregator">The <see cref="IEventAggregator"/>.</param>
        /// <param name="logger">The <see cref="IRalsatraLoggerFacade"/>.</param>
        public ApplicationIdService(IEventAggregator eventAggregator, IRalsatraLoggerFacade logger)
            : base(eventAggregator, logger)
        {
            // Guid.Empty marks the id as not yet loaded. GetApplicationId reads the registry for
            // as long as the field still holds it.
            _applicationId = Guid.Empty;
        }

        /// <summary>
        /// Gets the applicationId of the current application.
        /// </summary>
        /// <exception cref="RalsatraException">Thrown when the Applicationid is not written in the registry or is not readable for another reason.</exception>
        /// <returns>A <see cref="Guid"/> which contains the application id of the current application.</returns>
        [Tag("ServiceCall")]
        public Guid GetApplicationId()
        {
            // After the first successful read the id is cached, so later changes to the registry
            // value are not seen by this instance.
            if (_applicationId == Guid.Empty)
            {
                try
                {
                    // A missing subkey or value throws CannotFindApplicationId. That
                    // RalsatraException passes through the catches below, which only turn access
                    // errors into CannotReadApplicationId.
                    if (!IsApplicationIdSetInRegistry())
                    {
                        throw new RalsatraException(new RalsatraMessage(
                            MessageKeys.CannotFindApplicationId_exc));
                    }

                    // Reading, writing and checking all use the 32-bit registry view, so 32-bit
                    // and 64-bit processes on one machine see the same value.
                    using (var local = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
                    using (var subKey = local.OpenSubKey(TargetSubKeyPath))
                    {
                        // CreateAndStoreNewApplicationId stores the value as a Guid string. A
                        // value that doesn't parse makes the Guid constructor throw
                        // FormatException, which is not wrapped.
                        var resultString = subKey.GetValue(ApplicationIdKeyPath).ToString();
                        _applicationId = new Guid(resultString);
                    }
                }
                catch (SecurityException e)
                {
                    throw new RalsatraException(new RalsatraMessage(
                            MessageKeys.CannotReadApplicationId_exc), 
                        e);
                }
                catch (UnauthorizedAccessException e)
                {
                    throw new RalsatraException(new RalsatraMessage(
                            MessageKeys.CannotReadApplicationId_exc), 
                        e);
                }   
            }

            return _applicationId;
        }

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        [Tag("ServiceCall")]
        public void Initialize()
        {
            // An id is created only when none is stored. An existing id is never replaced, so
            // repeated calls leave it unchanged.
            if (!IsApplicationIdSetInRegistry())
            {
                try
                {
                    CreateAndStoreNewApplicationId();
                }
                catch (SecurityException e)
                {
                    throw new RalsatraException(new RalsatraMessage(
                            MessageKeys.CannotWriteApplicationId_exc), 
                        e);
                }
                catch (UnauthorizedAccessException e)
                {
                    throw new RalsatraException(new RalsatraMessage(
                            MessageKeys.CannotWriteApplicationId_exc),
                        e);
                }
            }
        }

        /// <summary>
        /// Creates an application id as a GUID and stores it in the registry.
        /// </summary>
        private static void CreateAndStoreNewApplicationId()
        {
            // Creating keys under LocalMachine needs write access. Initialize maps
            // SecurityException and UnauthorizedAccessException to CannotWriteApplicationId.
            var local = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);

            // ensure that there is a Key for Ralsatra in the the current path (create or open it).
            if (local.OpenSubKey(QualityInstitutePath) == null)
            {
                local.CreateSubKey(QualityInstitutePath);
            }

            // ensure that there is a key for the subsection (create or open it).
            if (local.OpenSubKey(TargetSubKeyPath) == null)
            {
                local.CreateSubKey(TargetSubKeyPath);
            }

            var regKey = local.OpenSubKey(TargetSubKeyPath);

            // An existing value is kept. OpenSubKey without the writable flag returns a read-only
            // key, so the key is reopened writable before SetValue.
            if (regKey.GetValue(ApplicationIdKeyPath) == null)
            {

                // open registry key read/write and store the application id.
                regKey = local.OpenSubKey(TargetSubKeyPath, true);
                // Guid.ToString() gives the hyphenated form that new Guid(string) in
                // GetApplicationId parses back.
                regKey.SetValue(ApplicationIdKeyPath, Guid.NewGuid().ToString(), RegistryValueKind.String);
            }
        }

        /// <summary>
        /// Checks whether an application id is set in the registry.
        /// </summary>
        /// <returns><see langword="true"/> when an application id is set in the registry, else <see langword="false"/>.</returns>
        private static bool IsApplicationIdSetInRegistry()
        {
            // A missing subkey yields null and counts as not set, the same as a missing value.
            using (var local = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32))
            using (var subKey = local.OpenSubKey(TargetSubKeyPath))
            {
                return subKey != null && subKey.GetValue(ApplicationIdKeyPath) != null;
            }
        }
    }
}
