namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// The manual collection.
    /// </summary>
    [ConfigurationCollection(typeof(ManualElement), AddItemName = "Manual")]
    [SuppressMessage("Microsoft.Design", "CA1010:CollectionsShouldImplementGenericInterface", Justification = "JD: Implementation of a generic interface is not required here.")]
	public class ManualCollection : ConfigurationElementCollection
	{
		/// <summary>
        /// Creates a new configuration element.
        /// </summary>
        /// <value>
        /// The new manual configuration element.
        /// </value>
        protected override ConfigurationElement CreateNewElement()
        {
            // Called by the configuration system for each <Manual> element it reads.
            return new ManualElement();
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
            // UniqueKey identifies each entry, so two manuals with the same key clash when the
            // collection is loaded.
            return ((ManualElement)element).UniqueKey;
        }

        /// <summary>
        /// Gets the manual element by its index.
        /// </summary>
        /// <param name="index">The index of the manual.</param>
        /// <returns>
        /// A <see cref="ManualElement"/>.
        /// </returns>
        public new ManualElement this[int index]
        {
            get
            {
                // Hides the base indexer to return the typed element. BaseGet throws for an index
                // outside the collection.
                return (ManualElement)this.BaseGet(index);
            }
        }
	}
}
