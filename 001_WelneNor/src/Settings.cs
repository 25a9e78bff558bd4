using Plugin.Settings;
using Plugin.Settings.Abstractions;

namespace WelneNor
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Each access goes back to the plugin store, so values persist across app restarts.
        /// </summary>
        private static ISettings AppSettings => CrossSettings.Current;

        #region Setting Constants

        private const string SettingsKey = "settings_key";
        private static readonly string SettingsDefault = string.Empty;

        #endregion


        public static string GeneralSettings
        {
            // Returns an empty string when the key has never been written.
            get => AppSettings.GetValueOrDefault(SettingsKey, SettingsDefault);
            set => AppSettings.AddOrUpdateValue(SettingsKey, value);
        }


        public static int SalarieID
        {
            // Returns -1 when no id has been stored, so -1 means that no employee is remembered.
            get => AppSettings.GetValueOrDefault(nameof(SalarieID), -1);
            set => AppSettings.AddOrUpdateValue(nameof(SalarieID), value);
        }
    }
}
