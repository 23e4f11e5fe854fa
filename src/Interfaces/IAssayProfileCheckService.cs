using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Checks if an assay profile is allowed to be loaded
    /// </summary>
    public interface IAssayProfileCheckService
    {
        /// <summary>
        /// Checks if the assay profile is allowed to be loaded
        /// </summary>
        /// <param name="assayProfileToCheck"></param>
        void CheckAssayProfileForLoad(AssayProfile assayProfileToCheck);
    }
}
