using System;
using System.Diagnostics.CodeAnalysis;
using Elvarel.ObjectModel.Profiles.Assay;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Checks the contents of a scanned barcode
    /// </summary>
    public interface IBarcodeValidationService
    {
        /// <summary>
        /// Checks the barcode from the KIT. Don't use it directly
        /// </summary>
        /// <param name="barcode">barcode on the kit to check</param>
        /// <param name="outMaterialNumber">identified material number</param>
        /// <param name="outLotNumber">identified lot number</param>
        /// <param name="outExpiryDate">identified kit expiry date</param>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "JS: The usage of out parameters is by design.")]
        ValidationResults CheckBarcode(string barcode, out string outMaterialNumber, out string outLotNumber, out DateTime? outExpiryDate);


        /// <summary>
        /// Checks the expiry date of the kit and returns an error of the kit is expired or a warning if 
        /// there are less than 24 uses of the kit left
        /// </summary>
        /// <param name="assayProfileName">assay profile name</param>
        /// <param name="expiryDate">expiry date of kit lot</param>
        /// <param name="kitExpiryDateIsEmpty"></param>
        /// <returns>The validation result - if the expiry date is ok, null is returned</returns>
        ValidationResults CheckKitExpiryDate(string assayProfileName, DateTime? expiryDate, bool kitExpiryDateIsEmpty);

        /// <summary>
        /// Checks the expiry date of the kit and returns an error of the kit is expired or a warning if 
        /// there are less than 24 uses of the kit left
        /// </summary>
        /// <param name="assayProfileName">assay profile name</param>
        /// <param name="expiryDate">expiry date of kit lot</param>
        /// <returns>the validation result - if the expiry date is ok, null is returned</returns>
        ValidationResults CheckKitExpiryDate(string assayProfileName, DateTime? expiryDate);

        /// <summary>
        /// Checks the lot number of the kit
        /// </summary>
        /// <param name="lotNumber">the lot number</param>
        ValidationResults CheckQiagenLotNumber(string lotNumber);

        /// <summary>
        /// check if lot number is valid (matches it's name and is not of scheme BlaBlaBla@20130607103244)
        /// </summary>
        /// <param name="assayProfileName">the assay profile name</param>
        /// <param name="validLotNumber">the lot number</param>
        ValidationResults CheckLotNumber(string assayProfileName, string validLotNumber);
        
        /// <summary>
        /// Checks if the material number from the kit belongs to the assay profile
        /// </summary>
        /// <param name="assayProfileName">the assay profile name</param>
        /// <param name="materialNumber">the material number</param>
        /// <param name="assayProfileId">the assay profile id</param>
        ValidationResults CheckMaterialNumber(string assayProfileName, string materialNumber, int assayProfileId);

        /// <summary>
        /// Checks if the material number from the kit belongs to the assay profile
        /// </summary>
        /// <param name="assayProfileName">the assay profile name</param>
        /// <param name="materialNumber">the material number</param>
        /// <param name="assayProfile">the assay profile</param>
        ValidationResults CheckMaterialNumber(string assayProfileName, string materialNumber, AssayProfile assayProfile);

        /// <summary>
        /// Checks if the material number from the kit belongs to the assay profile
        /// </summary>
        /// <param name="materialNumber">the material number</param>
        /// <param name="assayProfileId">the assay profile id</param>
        ValidationResults CheckQiagenMaterialNumber(string materialNumber, int assayProfileId);
    }
}
