using System.Collections.Generic;
using Elvarel.ObjectModel.DataTypes;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Checker for AssayProfileCompatibility
    /// </summary>
    public interface IAssayProfileCompatibilityService
    {
        /// <summary>
        /// Checks the compatibility of <paramref name="assayProfileKeysToBeChecked"/> 
        /// with <paramref name="assayProfileKeysOnWorklist"/>.
        /// </summary>
        /// <param name="assayProfileKeysOnWorklist">The assay profile keys on worklist.</param>
        /// <param name="assayProfileKeysToBeChecked">The assay profile keys to be checked.</param>
        /// <param name="assayProfileIdsToBeChecked">The assay profile ids to be checked.</param>
        /// <returns></returns>
        IEnumerable<ValidationResults> CheckCompatibility(IEnumerable<AssayProfileKey> assayProfileKeysOnWorklist, IEnumerable<AssayProfileKey> assayProfileKeysToBeChecked, IList<int> assayProfileIdsToBeChecked);
    }
}
