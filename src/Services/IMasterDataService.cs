using System.Collections.Generic;
using Elvarel.ObjectModel.Instrument;
using Elvarel.ObjectModel.Instrument.Rotor;

namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Interface for the master data service.
    /// </summary>
    public interface IMasterDataService
    {
        /// <summary>
        /// Finds out whether the rotor type name is known to the system.
        /// </summary>
        /// <param name="rotorTypeName">The rotor type name to check.</param>
        /// <returns>true if the rotor type name is known to the system. false otherwise.</returns>
        bool RotorTypeIsKnownBySystem(string rotorTypeName);

        /// <summary>
        /// Provides all known rotor type names.
        /// </summary>
        IEnumerable<string> AllRotorTypeNames { get; }

        /// <summary>
        /// Gets a RotorType by it's name.
        /// </summary>
        /// <param name="name">The name to obtain a RotorType for.</param>
        /// <returns>The RotorType for the given name.</returns>
        RotorType GetRotorTypeByName(string name);

        /// <summary>
        /// Gets a RotorType by it's rotor gene id.
        /// </summary>
        /// <param name="id">The rotor gene id to obtain a RotorType for.</param>
        /// <returns>The RotorType for the given name.</returns>
        RotorType GetRotorTypeByRotorGeneId(int id);

        /// <summary>
        /// Gets all shoot locations as defined in the system
        /// </summary>
        IEnumerable<ShootLocation> AllShootLocations { get; }

        /// <summary>
        /// Gets the shoot locations for a given firmware version
        /// </summary>
        /// <param name="major">The major part of the firmware in the cycler</param>
        /// <param name="minor">The minor part of the firmware in the cycler</param>
        /// <param name="build">The build part of the firmware in the cycler</param>
        /// <returns>The subset of the total shoot locations appropriate for the cycler firmware</returns>
        IEnumerable<ShootLocation> GetShootLocationByFirmware(int major, int minor, int build);
    }
}
