namespace Elvarel.Infrastructure.Services
{
    /// <summary>
    /// Identificator for the edition of Elvarel.
    /// </summary>
    public interface IElvarelEditionService
    {
        /// <summary>
        /// Identify, if the Elvarel version is the vendor edition.
        /// </summary>
        /// <returns><code>true</code> if the vendor edition is installed, <code>false</code> in case of the solution edition.</returns>
        bool ISRalsatraEditionInstalled();
    }
}
