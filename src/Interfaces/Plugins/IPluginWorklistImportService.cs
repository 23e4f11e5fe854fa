using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.Profiles.Assay;
using Elvarel.ObjectModel.Worklists;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Ralsatra.ApplicationFramework.Internationalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Elvarel.Infrastructure.Interfaces.Plugins
{
    /// <summary>
    /// An interface of a plugin import service such as an assay specific kit information parser.
    /// </summary>
    public interface IPluginWorklistImportService
    {
        /// <summary>
        /// Determines whether a worklist assay has all information filled up to create an analysis.
        /// </summary>
        /// <param name="assayProfile">The assay profile.</param>
        /// <param name="worklistAssay">The worklist assay.</param>
        /// <param name="qiagenMsg">The messages.</param>
        /// <returns>
        ///   <c>true</c> if create an analysis is valid; otherwise, <c>false</c>.
        /// </returns>
        [SuppressMessage("Microsoft.Design", "CA1021:AvoidOutParameters", Justification = "AS: The usage of out parameters is by design.")]
        bool CanAnalysisValid(AssayProfile assayProfile, WorklistAssay worklistAssay, out List<RalsatraMessage> qiagenMsg);

        /// <summary>
        /// Sets the assay specific run data stored in the worklist
        /// </summary>
        /// <param name="worklistAssay">The worklist assay.</param>
        void SetPluginSpecificWorklistData(WorklistAssay worklistAssay);

        /// <summary>
        /// Gets a value indicating whether assay rack Id will be required or not.
        /// The value will depend upon assay profile selected in worklist sample data table.
        /// </summary>
        /// <param name="assayProfile">AssayProfile object.</param>
        /// <returns>true if rack Id will be required otherwise false.</returns>
        bool AssayRackIdRequired(AssayProfile assayProfile);

        /// <summary>
        /// Validates the assay kit information.
        /// </summary>
        /// <param name="worklistAssayKitInformationTO">
        /// The worklist assay kit information TO.
        /// </param>
        /// <returns>The validation result.</returns>
        ValidationResults ValidateAssayKitInformation(WorklistAssayKitInformationTO worklistAssayKitInformationTO);
    }
}
