/*
 * Stand-in for Xam.Plugins.Settings (not served): the app's settings, kept as text in a JSON file in
 * the user's local application-data folder and read back on the next start, so they outlive a
 * restart as a phone's app settings do.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    /// <summary>
    /// Only string and bool values are kept here; the plugin's ISettings also handles other value
    /// types and can remove or clear keys.
    /// </summary>
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);

        bool GetValueOrDefault(string key, bool defaultValue);

        void AddOrUpdateValue(string key, string value);

        void AddOrUpdateValue(string key, bool value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> _current = new Lazy<ISettings>(() => new FileSettings(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Plugin.Settings", "Settings.json")));

        public static ISettings Current => _current.Value;
    }

    class FileSettings : ISettings
    {
        readonly string _path;
        readonly Dictionary<string, string> _values;

        public FileSettings(string path)
        {
            _path = path;
            _values = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path))
                : new Dictionary<string, string>();
        }

        public string GetValueOrDefault(string key, string defaultValue)
        {
            lock (_values)
                return _values.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public bool GetValueOrDefault(string key, bool defaultValue) =>
            bool.Parse(GetValueOrDefault(key, defaultValue.ToString()));

        public void AddOrUpdateValue(string key, string value)
        {
            lock (_values)
            {
                _values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                // Each update rewrites the whole file, whereas the plugin stores single values in
                // the platform's preferences.
                File.WriteAllText(_path, JsonConvert.SerializeObject(_values, Formatting.Indented));
            }
        }

        public void AddOrUpdateValue(string key, bool value) => AddOrUpdateValue(key, value.ToString());
    }
}
