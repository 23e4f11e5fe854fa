namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;

    /// <summary>
    /// The software edition configuration section.
    /// </summary>
    public class ElvarelSoftwareEditionConfigurationSection : ConfigurationSection
    {        
        /// <summary>
        /// Gets the name of the software edition.
        /// </summary>
        [ConfigurationProperty("EditionName", DefaultValue = "", IsRequired = true)]
        public string EditionName
        {
            get
            {
                // Required, so loading the section fails when the attribute is missing.
                return (string)this["EditionName"];
            }
        }
    }
}
