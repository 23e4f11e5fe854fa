using Elvarel.Infrastructure.RexFile;
using Elvarel.ObjectModel.Profiles.Assay.Run;

namespace Elvarel.Infrastructure
{
    /// <summary>
    /// Provides the methods for retTemplate validation into RunProfile.
    /// </summary>
    public interface IRetFileImportService
    {
        /// <summary>
        /// Import retTemplate from a file and checks for validation.
        /// </summary>
        /// <param name="filePath">path of file to import.</param>
        /// <returns>RunProfile</returns>
        RunProfile ImportRetFile(string filePath);

        /// <summary>
        /// Provides the mapping of Rettemplate to RunProfile
        /// </summary>
        /// <param name="retTemplate">retTemplate</param>
        /// <returns></returns>
        RunProfile MapRunProfile(RetTemplate retTemplate);
    }
}
