namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The simulator collection.
    /// </summary>
    [ConfigurationCollection(typeof(SimulatorElement), AddItemName = "Simulator")]
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification = "JD: Implementation of a generic interface is not required here.")]
	public class SimulatorCollection : ConfigurationElementCollection
	{
		/// <summary>
        /// Creates a new configuration element.
        /// </summary>
        /// <value>
        /// The new simulator configuration element.
        /// </value>
        protected override ConfigurationElement CreateNewElement()
        {
            // Called by the configuration system for each <Simulator> element it reads.
            return new SimulatorElement();
        }

        /// <summary>
        /// Gets the key of the specified configuration element.
        /// </summary>
        /// <param name="element">The configuration element to return the key for.</param>
        /// <returns>
        /// An <see cref="T:System.Object"/> that acts as the key for the specified <see cref="T:System.Configuration.ConfigurationElement"/>.
        /// </returns>
        protected override object GetElementKey(ConfigurationElement element)
        {
            // The serial number identifies each simulator, so two entries with the same serial
            // number clash when the collection is loaded.
            return ((SimulatorElement)element).SerialNumber;
        }

        /// <summary>
        /// Gets the simulator element by its index.
        /// </summary>
        /// <param name="index">The index of the simulator.</param>
        /// <returns>
        /// A <see cref="SimulatorElement"/>.
        /// </returns>
        public new SimulatorElement this[int index]
        {
            get
            {
                // Hides the base indexer to return the typed element. BaseGet throws for an index
                // outside the collection.
                return (SimulatorElement)this.BaseGet(index);
            }
        }
	}
}
