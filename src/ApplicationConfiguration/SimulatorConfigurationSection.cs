namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;

    /// <summary>
    /// The simulator configuration section.
    /// </summary>
    public class SimulatorConfigurationSection : ConfigurationSection
	{
        /// <summary>
        /// Gets the available simulators.
        /// </summary>
        /// <value>
        /// The collection of simulators.
        /// </value>
        [ConfigurationProperty("Simulators")]
        public SimulatorCollection Simulators
        {
            get
            {
                // Filled from the nested "Simulators" element; when that element is absent, the
                // collection has no simulators.
                return (SimulatorCollection)this["Simulators"];
            }
        }
    }
}
