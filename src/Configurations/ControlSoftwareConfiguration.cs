using System.Configuration;

namespace Elvarel.Infrastructure.Configurations
{
    /// <summary>
    /// Settings read from the appSettings of the application configuration.
    /// </summary>
    public class ControlSoftwareConfiguration
    {
        public static readonly ControlSoftwareConfiguration LocalConfiguration = new ControlSoftwareConfiguration();

        /// <summary>
        /// Key CheckInconsistentGainSetting; false when absent or not "true"/"false".
        /// </summary>
        public bool CheckInconsistentGainSetting
        {
            get
            {
                bool value;
                return bool.TryParse(ConfigurationManager.AppSettings["CheckInconsistentGainSetting"], out value) && value;
            }
        }
    }
}
