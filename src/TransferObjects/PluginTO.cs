using Ralsatra.ApplicationFramework.Foundation.Model;

namespace Elvarel.Infrastructure.TransferObjects
{
    /// <summary>
    /// The plugin transfer object.
    /// </summary>
    public class PluginTO : TransferObjectBase
    {
        #region Constructors

        public PluginTO()
        {
        }

        #endregion

        #region Members

        private string name;
        private string version;
        private string applicationMode;

        #endregion

        /// <summary>
        /// Gets or sets the plugin name.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                if (this.name != value)
                {
                    this.name = value;
                    this.OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Gets or sets the plugin version.
        /// </summary>
        public string Version
        {
            get
            {
                return this.version;
            }
            set
            {
                if (this.version != value)
                {
                    this.version = value;
                    this.OnPropertyChanged("Version");
                }
            }
        }

        /// <summary>
        /// Gets or sets the application mode.
        /// </summary>
        public string ApplicationMode
        {
            get
            {
                return this.applicationMode;
            }
            set
            {
                if (this.applicationMode != value)
                {
                    this.applicationMode = value;
                    this.OnPropertyChanged("ApplicationMode");
                }
            }
        }

        /// <summary>
        /// Returns a deep clone of the current instance.
        /// </summary>
        /// <returns>
        /// The deep clone of the current instance.
        /// </returns>
        public PluginTO DeepClone()
        {
            // The copy depth comes from the base Clone. The cast assumes the clone has this
            // runtime type.
            return (PluginTO)this.Clone();
        }

        /// <summary>
        /// Returns a deep clone without persistence information of the current instance.
        /// </summary>
        /// <returns>
        /// The deep clone of the current instance.
        /// </returns>
        public PluginTO DeepCloneWithoutPersistenceInformation()
        {
            // Uses the base clone variant that omits persistence information. The cast assumes the
            // copy has this runtime type.
            return (PluginTO)this.CloneWithoutPersistenceInformation();
        }
    }
}
