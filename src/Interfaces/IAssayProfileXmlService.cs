using Elvarel.Infrastructure.TransferObjects;
using Elvarel.ObjectModel.DataTypes;
using Ralsatra.ApplicationFramework.Foundation.Security;

namespace Elvarel.Infrastructure.Interfaces
{    
    /// <summary>
    /// Service methods to access assay profile from XML files.
    /// </summary>
    public interface IAssayProfileXmlService
    {
        /// <summary>
        /// Checks for duplicates of existing assay profiles
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="version">The version.</param>
        /// <param name="applicationMode">The application mode.</param>
        /// <returns><c>true</c> if such an assay profile already exists</returns>
        bool CheckIfProfileExists(string name, RalsatraVersion version, ApplicationMode applicationMode);

        /// <summary>
        /// Gets the administration information about an assay profile without deserializing the whole object.
        /// </summary>
        /// <param name="assayProfilePath">The assay profile path.</param>
        /// <returns>The deserialized administration info.</returns>
        AssayProfileAdminSummaryTo ReadAdministrationInfo(string assayProfilePath);

        /// <summary>
        /// Checks the digital signature.
        /// </summary>
        /// <param name="assayProfilePath">The assay profile path.</param>
        /// <exception cref="System.ApplicationException">Thrown if XmlSignature can not be checked.</exception>
        /// <returns></returns>
        bool CheckSignature(string assayProfilePath);
    }
}
