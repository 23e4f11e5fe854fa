using Elvarel.ObjectModel.OverallApplicationVariables;
using Ralsatra.ApplicationFramework.Foundation.Data;

namespace Elvarel.Infrastructure.Interfaces
{
    /// <summary>
    /// Interface to retrieval of the ApplicationVariables
    /// </summary>
    public interface IApplicationVariablesRepository : IRepository<ApplicationVariables>, IRepositoryWithTypedId<ApplicationVariables, int>
    {
        /// <summary>
        /// Current instance of ApplicationVariables set inside the Database
        /// </summary>
        ApplicationVariables ApplicationVariables { get; }
    }
}
