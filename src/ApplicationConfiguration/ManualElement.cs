namespace Elvarel.Infrastructure.ApplicationConfiguration
{
    using System.Configuration;

    /// <summary>
    /// Manual configuration element.
    /// </summary>
    public class ManualElement : ConfigurationElement
    {
		/// <summary>
        /// Represents the Unique Key.
        /// </summary>
        public const string UniqueKeyName = "uniqueKey";

        /// <summary>
        /// Represents the Global Context.
        /// </summary>
        public const string GlobalContextName = "globalContext";

        /// <summary>
        /// Represents the Display Name.
        /// </summary>
        public const string DisplayNameName = "displayName";

        /// <summary>
        /// Represents the path name.
        /// </summary>
        public const string PathName = "path";

        /// <summary>
        /// Represents the culture value.
        /// </summary>
        public const string CultureName = "culture";

        /// <summary>
        /// Represents the default chapter value.
        /// </summary>
        public const string DefaultChapterName = "defaultChapter";

        /// <summary>
        /// Gets or sets the unique key of the manual.
        /// </summary>
        [ConfigurationProperty(UniqueKeyName, DefaultValue = "", IsKey = true, IsRequired = true)]
        public string UniqueKey
        {
            // These constants are the XML attribute names, so renaming one changes the
            // configuration file format. Every attribute is required, so the defaults only show on
            // elements created in code before their values are set.
            get { return (string)this[UniqueKeyName]; }
            // Acts as the collection key: changing it on an element already stored changes how the
            // collection identifies that element.
            set { this[UniqueKeyName] = value; }
        }

        /// <summary>
        /// Gets or sets the global context of the manual.
        /// </summary>
        [ConfigurationProperty(GlobalContextName, DefaultValue = "", IsKey = false, IsRequired = true)]
        public string GlobalContext
        {
            get { return (string)this[GlobalContextName]; }
            set { this[GlobalContextName] = value; }
        }

        /// <summary>
        /// Gets or sets the Display Name of the manual.
        /// </summary>
        [ConfigurationProperty(DisplayNameName, DefaultValue = "", IsKey = false, IsRequired = true)]
        public string DisplayName
        {
            get { return (string)this[DisplayNameName]; }
            set { this[DisplayNameName] = value; }
        }

        /// <summary>
        /// Gets or sets the Path of the manual.
        /// </summary>
        [ConfigurationProperty(PathName, DefaultValue = "", IsKey = false, IsRequired = true)]
        public string Path
        {
            get { return (string)this[PathName]; }
            set { this[PathName] = value; }
        }

        /// <summary>
        /// Gets or sets the culture the manual is in.
        /// </summary>
        [ConfigurationProperty(CultureName, DefaultValue = "en-US", IsKey = false, IsRequired = true)]
        public string Culture
        {
            // Stored as text; nothing here checks that it names a valid culture.
            get { return (string)this[CultureName]; }
            set { this[CultureName] = value; }
        }

        /// <summary>
        /// Gets or sets the default chapter.
        /// </summary>
        [ConfigurationProperty(DefaultChapterName, DefaultValue = "", IsKey = false, IsRequired = true)]
        public string DefaultChapter
        {
            get { return (string)this[DefaultChapterName]; }
            set { this[DefaultChapterName] = value; }
        }
    }
}
