using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.Instrument;
using InstrumentState = Elvarel.Infrastructure.Utility.InstrumentState;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Defines the management/administration functions, which are covered by the connected cycler service.
    /// </summary>
    public interface IConnectedCyclerManagement : IDisposable
    {
        /// <summary>
        /// Determines if the cycler has valid calibration data in it.
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler.</param>
        /// <returns>True, if cycler is connected, calibration data is available, and each step was successful.</returns>
        bool HasValidCalibrationData(string serialNumber);

        /// <summary>
        /// Invokes a check if the instrument with a given serial number has a valid communication.
        /// </summary>
        /// <param name="serialNumber">The serial number of the instrument to check.</param>
        /// <returns>True, if the instrument is connected within the PC and it's firmware responses.</returns>
        bool IsInstrumentOnline(string serialNumber);

        /// <summary>
        /// Scans all known cyclers and updates their ConnectionState
        /// </summary>
        void ScanAllPorts();

        /// <summary>
        /// Determines if the cycler with the serial number in the database.
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler.</param>       
        bool IsRegistered(string serialNumber);

        /// <summary>
        /// Determines if the cycler with the serial number is activated in the database.
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler.</param>       
        bool IsActivated(string serialNumber);

        /// <summary>
        /// Marks a cycler as activated
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler</param>
        void ActivateInstrument(string serialNumber);

        /// <summary>
        /// Marks a cycler as deactivated
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler</param>
        void DeactivateInstrument(string serialNumber);

        /// <summary>
        /// Gets the state of the cycler with the given serial number
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler.</param> 
        InstrumentState GetStateBySerialNumber(string serialNumber);

        /// <summary>
        /// Gets all registered instruments
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
        List<CyclerTO> GetAllSystemWideRegisteredInstruments();
        
        /// <summary>
        /// Gets all activated instruments
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
        IEnumerable<CyclerTO> GetAllActivatedInstruments();

        /// <summary>
        /// This function gets the cycler positions for the cyclers in the database.
        /// </summary>
        /// <returns>List of cyclers</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate", Justification = "EP: To complex method call to be a property")]
        List<CyclerTO> GetAllCyclerPositions();

        /// <summary>
        /// Gets single cycler for a given serial number
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler.</param>        
        CyclerTO GetSingleInstrumentBySerialNumber(string serialNumber);

        /// <summary>
        /// Updates the instrument in the database
        /// </summary>
        /// <param name="instrumentToUpdate">The instrument to update</param>
        void UpdateAndPersistInstrument(CyclerTO instrumentToUpdate);

        /// <summary>
        /// Confirms that a cycler was initially properly loaded.
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler to be edited.</param>
        void ConfirmInstrumentLoading(string serialNumber);

        /// <summary>
        /// Reverts that a cycler was initially properly loaded.
        /// </summary>
        /// <param name="serialNumber">The serial number of the cycler to be edited.</param>
        void RevokeInstrumentLoading(string serialNumber);

        /// <summary>
        /// Checks if instrument can be safely modified, by checking if there are no occupied slots.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>Info whether is possible to apply modification based on "empty" run slots</returns>
        bool CanSafelyModifyInstrument(string serialNumber);

        /// <summary>
        /// Determines whether instrument with given serial number is connected with false optical configuration.
        /// </summary>
        /// <param name="serialNumber">The serial number.</param>
        /// <returns>
        ///   <c>true</c> if instrument is connected and configured as incorrect (40-well instead of 96-well) or vice versa; otherwise, <c>false</c>.
        /// </returns>
        bool IsConnectedWithFalseOpticalConfiguration(string serialNumber);

        /// <summary>
        /// Gets the firmware version from the cycler.
        /// </summary>
        /// <param name="instrumentSerialNumber">The serial number.</param>
        /// <returns>The firmware version as version object.</returns>
        FirmwareVersion GetFirmwareVersion(string instrumentSerialNumber);

        /// <summary>
        /// Gets the list of supported firmware versions.
        /// </summary>
        /// <returns>List of firmware versions handled by this application.</returns>
        List<FirmwareVersion> GetSupportedFirmwareVersions { get; }

        /// <summary>
        /// Returns all cyclers that are present in the workspace
        /// </summary>
        List<CyclerTO> AllCachedCyclers { get; }
    }
}
