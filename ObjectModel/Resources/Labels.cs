using System.Globalization;
using System.Resources;

namespace Elvarel.ObjectModel.Resources
{
    /// <summary>
    /// Texts of the object model (Labels.resx).
    /// </summary>
    public static class Labels
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Labels));

        /// <summary>
        /// The target-profile name that marks an empty tube in a sample profile.
        /// </summary>
        public static string EmptyTubeProfileName
        {
            get { return ResourceManager.GetString("EmptyTubeProfileName", CultureInfo.CurrentUICulture); }
        }
    }
}
