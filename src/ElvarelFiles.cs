using System.Configuration;

namespace Elvarel.Infrastructure
{
    /// <summary>
    /// Application settings for the files the program reads and writes; defaults apply when the
    /// app.config has no applicationSettings entry.
    /// </summary>
    public sealed class ElvarelFiles : ApplicationSettingsBase
    {
        private static readonly ElvarelFiles defaultInstance = (ElvarelFiles)Synchronized(new ElvarelFiles());

        public static ElvarelFiles Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue(".xml")]
        public string WorklistFileExtension
        {
            get { return (string)this["WorklistFileExtension"]; }
        }
    }
}
