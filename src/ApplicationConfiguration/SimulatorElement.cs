namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Simulator configuration element.
    /// </summary>
    public class SimulatorElement : ConfigurationElement
    {
		/// <summary>
        /// Serial number configuration property.
        /// </summary>
        [ConfigurationProperty("serialNumber", DefaultValue = "", IsKey = true, IsRequired = true)]
        public string SerialNumber
        {
            get
            {
                // Required key of the collection; every simulator entry must carry it.
                return (string)this["serialNumber"];
            }

            set
            {
                this["serialNumber"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the timescale configuration.
        /// </summary>
        /// <value>
        /// The time scale.
        /// </value>
        [ConfigurationProperty("timescale", DefaultValue = "1", IsKey = false, IsRequired = false)]
        public string Timescale
        {
            get
            {
                // All values here are kept as strings and are not parsed. Optional attributes fall
                // back to defaults, such as "1" here.
                return (string)this["timescale"];
            }

            set
            {
                this["timescale"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the optics configuration.
        /// </summary>
        /// <value>
        /// The optics key.
        /// </value>
        [ConfigurationProperty("opticskey", DefaultValue = "12", IsKey = false, IsRequired = false)]
        public string OpticsKey
        {
            get
            {
                // Defaults to "12" when the attribute is absent.
                return (string)this["opticskey"];
            }

            set
            {
                this["opticskey"] = value;
            }
        }


        /// <summary>
        /// Serial port configuration property.
        /// </summary>
        [ConfigurationProperty("comPort", DefaultValue = "", IsKey = false, IsRequired = false)]
        public string Comport
        {
            get
            {
                // The C# name differs in case from the XML attribute "comPort"; the attribute name
                // is what the file must use.
                return (string)this["comPort"];
            }

            set
            {
                this["comPort"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the DistributionChannel configuration.
        /// </summary>
        /// <value>
        /// The network distribution channel.
        /// </value>
        [ConfigurationProperty("distributionChannel", DefaultValue = "255", IsKey = false, IsRequired = false)]
        public string DistributionChannel
        {
            get
            {
                // Defaults to "255" when the attribute is absent.
                return (string)this["distributionChannel"];
            }

            set
            {
                this["distributionChannel"] = value;
            }
        }
    }
}
