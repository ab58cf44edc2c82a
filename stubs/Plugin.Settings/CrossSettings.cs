// Replaces Plugin.Settings (the Plugin.Settings NuGet library, not served here).
// A small replacement written from this app's callers: CrossSettings.Current hands out one
// ISettings backed by a JSON settings file, so values persist between runs and a settings file
// on this machine can point the app's addresses (e.g. the API base address) at 127.0.0.1.
//
// File: the path in the environment variable MOBILE_SETTINGS_FILE, else
// <LocalApplicationData>/Mobile/settings.json. Format: one flat JSON object, key -> value, values
// as JSON strings, booleans or numbers (a Guid is written as a string), e.g.
//   { "api_base_url": "http://127.0.0.1:5080/api/", "install_id": "0b6c...", "product_cache_time": 3600 }
using System;
using System.IO;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    /// <summary>Entry point: the app's settings.</summary>
    public static class CrossSettings
    {
        /// <summary>Environment variable naming the settings file.</summary>
        public const string SettingsFileVariable = "MOBILE_SETTINGS_FILE";

        private static readonly object Gate = new object();
        private static ISettings _current;

        /// <summary>The settings of this app, read from and written to <see cref="SettingsFilePath"/>.</summary>
        public static ISettings Current
        {
            get
            {
                lock (Gate)
                {
                    return _current ??= new JsonFileSettings(SettingsFilePath);
                }
            }
            set
            {
                // Lets a host or a test put its own settings (or another file) in place.
                lock (Gate)
                {
                    _current = value;
                }
            }
        }

        /// <summary>MOBILE_SETTINGS_FILE when set, else settings.json in the user's local app-data folder (Mobile subfolder).</summary>
        public static string SettingsFilePath
        {
            get
            {
                var fromEnvironment = Environment.GetEnvironmentVariable(SettingsFileVariable);
                if (!string.IsNullOrWhiteSpace(fromEnvironment))
                    return Path.GetFullPath(fromEnvironment);

                var appData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                if (string.IsNullOrEmpty(appData))
                    appData = Path.Combine(Path.GetTempPath(), "Mobile");
                return Path.Combine(appData, "Mobile", "settings.json");
            }
        }
    }
}
