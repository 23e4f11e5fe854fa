using Elvarel.ObjectModel.Profiles.Assay;

namespace Elvarel.Infrastructure.Interfaces.Plugins.ReusableResults
{
    /// <summary>
    /// An interface of a reusable results filter viewmodel.
    /// </summary>
    public interface IReusableResultsFilterViewModel : IPluginViewModel
    {
        /// <summary>
        /// Initializes the specified assay profile.
        /// </summary>
        /// <param name="assayProfile">AssayProfile object.</param>
        void Initialize(AssayProfile assayProfile);
    }
}
