namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;

	/// <summary>
    /// The licensing configuration section.
    /// </summary>
    public class LicensingConfigurationSection : ConfigurationSection
	{		
		/// <summary>
		/// Gets a value indicating whether licensing is enabled.
		/// </summary>
		[ConfigurationProperty("IsLicensingEnabled", DefaultValue = true, IsRequired = true)]
		public bool IsLicensingEnabled
		{
			get
			{
				// Required, so the attribute must be written; the default true does not cover its
				// absence.
				return (bool)this["IsLicensingEnabled"];
			}
		}
	}
}
