/*
 * Keeps two per-user strings, the last data path and the last export path, which
 * ApplicationSettingsBase stores between runs; both start empty.
 */
using System.Configuration;

namespace Valrovo.RipVent.ArtifactAnnotator.Properties
{
    /// <summary>
    /// The user's last data file and export folder, kept between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance so that each member access takes a lock, letting
        /// threads share Default.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string DataPath
        {
            get => (string)this[nameof(DataPath)];
            set => this[nameof(DataPath)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ExportPath
        {
            get => (string)this[nameof(ExportPath)];
            set => this[nameof(ExportPath)] = value;
        }
    }
}
