// Replaces Plugin.Settings.Abstractions (the Plugin.Settings NuGet library, not served here).
// A small replacement written from this app's callers (002_Mobile Helpers/Settings.cs): the typed
// get-with-default and add-or-update calls the app makes, plus Remove and Contains.
using System;

namespace Plugin.Settings.Abstractions
{
    /// <summary>Key/value application settings that persist between runs.</summary>
    public interface ISettings
    {
        /// <summary>The stored value for <paramref name="key"/>, or <paramref name="defaultValue"/> when the key is absent or holds no string.</summary>
        string GetValueOrDefault(string key, string defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        double GetValueOrDefault(string key, double defaultValue);
        Guid GetValueOrDefault(string key, Guid defaultValue);

        /// <summary>Stores <paramref name="value"/> under <paramref name="key"/>; true when the stored value changed.</summary>
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, bool value);
        bool AddOrUpdateValue(string key, int value);
        bool AddOrUpdateValue(string key, double value);
        bool AddOrUpdateValue(string key, Guid value);

        /// <summary>Removes <paramref name="key"/> if present.</summary>
        void Remove(string key);

        /// <summary>True when a value is stored under <paramref name="key"/>.</summary>
        bool Contains(string key);
    }
}
