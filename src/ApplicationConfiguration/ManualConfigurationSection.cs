namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;

    /// <summary>
    /// The manual configuration section.
    /// </summary>
    public class ManualConfigurationSection : ConfigurationSection
	{
        /// <summary>
        /// Gets the available manuals.
        /// </summary>
        /// <value>
        /// The collection of manuals.
        /// </value>
        [ConfigurationProperty("Manuals")]
        public ManualCollection Manuals
        {
            get
            {
                // Filled from the nested "Manuals" element; when that element is absent, the
                // collection has no manuals.
                return (ManualCollection)this["Manuals"];
            }
        }
    }
}
