// Replaces the storage behind Plugin.Settings (not served here). A small replacement written from
// this app's callers: an ISettings kept in one flat JSON object file. The file is re-read when it
// changes on disk (so it can be edited while the app runs) and rewritten on every change.
using System;
using System.Globalization;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings
{
    /// <summary>ISettings stored as a flat JSON object in <see cref="FilePath"/>.</summary>
    public sealed class JsonFileSettings : ISettings
    {
        private readonly object _gate = new object();
        private JsonObject _values = new JsonObject();
        private DateTime _loadedWriteTimeUtc = DateTime.MinValue;
        private long _loadedLength = -1;

        public JsonFileSettings(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                throw new ArgumentException("A settings file path is needed.", nameof(filePath));
            FilePath = filePath;
        }

        /// <summary>The JSON file holding the values.</summary>
        public string FilePath { get; }

        public string GetValueOrDefault(string key, string defaultValue)
        {
            var node = Find(key);
            if (node is JsonValue value)
            {
                if (value.TryGetValue(out string s)) return s;
                // A number or boolean written by hand reads as its JSON text.
                return value.ToJsonString();
            }
            return defaultValue;
        }

        public bool GetValueOrDefault(string key, bool defaultValue)
        {
            if (Find(key) is JsonValue value)
            {
                if (value.TryGetValue(out bool b)) return b;
                if (value.TryGetValue(out string s) && bool.TryParse(s, out b)) return b;
            }
            return defaultValue;
        }

        public int GetValueOrDefault(string key, int defaultValue)
        {
            if (Find(key) is JsonValue value)
            {
                if (value.TryGetValue(out int i)) return i;
                if (value.TryGetValue(out double d) && d >= int.MinValue && d <= int.MaxValue && Math.Floor(d) == d) return (int)d;
                if (value.TryGetValue(out string s) && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
            }
            return defaultValue;
        }

        public double GetValueOrDefault(string key, double defaultValue)
        {
            if (Find(key) is JsonValue value)
            {
                if (value.TryGetValue(out double d)) return d;
                if (value.TryGetValue(out string s) && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            }
            return defaultValue;
        }

        public Guid GetValueOrDefault(string key, Guid defaultValue)
        {
            if (Find(key) is JsonValue value && value.TryGetValue(out string s) && Guid.TryParse(s, out var g))
                return g;
            return defaultValue;
        }

        public bool AddOrUpdateValue(string key, string value) => Store(key, value == null ? null : JsonValue.Create(value));
        public bool AddOrUpdateValue(string key, bool value) => Store(key, JsonValue.Create(value));
        public bool AddOrUpdateValue(string key, int value) => Store(key, JsonValue.Create(value));
        public bool AddOrUpdateValue(string key, double value) => Store(key, JsonValue.Create(value));
        public bool AddOrUpdateValue(string key, Guid value) => Store(key, JsonValue.Create(value.ToString("D")));

        public void Remove(string key)
        {
            CheckKey(key);
            lock (_gate)
            {
                Load();
                if (_values.Remove(key))
                    Save();
            }
        }

        public bool Contains(string key)
        {
            CheckKey(key);
            lock (_gate)
            {
                Load();
                return _values.ContainsKey(key);
            }
        }

        private JsonNode Find(string key)
        {
            CheckKey(key);
            lock (_gate)
            {
                Load();
                return _values.TryGetPropertyValue(key, out var node) ? node : null;
            }
        }

        private bool Store(string key, JsonNode value)
        {
            CheckKey(key);
            lock (_gate)
            {
                Load();
                if (value == null)
                {
                    // Storing null removes the key: a later read gives the caller's default.
                    if (!_values.Remove(key)) return false;
                    Save();
                    return true;
                }
                if (_values.TryGetPropertyValue(key, out var old) && old != null && old.ToJsonString() == value.ToJsonString())
                    return false;
                // Kept in the same parsed form a read of the file gives, so typed reads behave alike
                // before and after a restart.
                _values[key] = JsonNode.Parse(value.ToJsonString());
                Save();
                return true;
            }
        }

        private static void CheckKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                throw new ArgumentException("A settings key is needed.", nameof(key));
        }

        /// <summary>(Re)reads the file when it is new or changed since the last read.</summary>
        private void Load()
        {
            var info = new FileInfo(FilePath);
            if (!info.Exists)
            {
                if (_loadedLength != -1)
                {
                    // The file was deleted: start over empty.
                    _values = new JsonObject();
                    _loadedLength = -1;
                    _loadedWriteTimeUtc = DateTime.MinValue;
                }
                return;
            }
            if (info.LastWriteTimeUtc == _loadedWriteTimeUtc && info.Length == _loadedLength)
                return;

            try
            {
                var text = File.ReadAllText(FilePath);
                var parsed = string.IsNullOrWhiteSpace(text)
                    ? new JsonObject()
                    : JsonNode.Parse(text, documentOptions: new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }) as JsonObject;
                _values = parsed ?? throw new InvalidDataException($"Settings file {FilePath} does not hold a JSON object.");
            }
            catch (JsonException ex)
            {
                throw new InvalidDataException($"Settings file {FilePath} is not valid JSON: {ex.Message}", ex);
            }
            _loadedWriteTimeUtc = info.LastWriteTimeUtc;
            _loadedLength = info.Length;
        }

        /// <summary>Writes all values through a temporary file, then replaces the settings file.</summary>
        private void Save()
        {
            var directory = Path.GetDirectoryName(FilePath);
            if (!string.IsNullOrEmpty(directory))
                Directory.CreateDirectory(directory);
            var temp = FilePath + ".tmp";
            File.WriteAllText(temp, _values.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
            File.Move(temp, FilePath, overwrite: true);
            var info = new FileInfo(FilePath);
            _loadedWriteTimeUtc = info.LastWriteTimeUtc;
            _loadedLength = info.Length;
        }
    }
}
