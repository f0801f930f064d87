// Stand-in for Plugin.Settings (package Xam.Plugins.Settings, not served here): the app's settings as
// key/value pairs kept in a file in the user's data folder (Xam.Plugins.Settings.json in the local
// application data folder, HOME/.local/share here), written on each change and read back on the next start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, bool value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<ISettings> implementation = new Lazy<ISettings>(() => new SettingsImplementation(
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Xam.Plugins.Settings.json")));

        public static ISettings Current => implementation.Value;
    }

    class SettingsImplementation : ISettings
    {
        readonly string path;
        readonly Dictionary<string, string> values;

        public SettingsImplementation(string path)
        {
            this.path = path;
            values = File.Exists(path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }

        public string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue);
        public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, defaultValue);
        public bool AddOrUpdateValue(string key, string value) => Set(key, value);
        public bool AddOrUpdateValue(string key, bool value) => Set(key, value);

        T Get<T>(string key, T defaultValue)
        {
            lock (values)
                return values.TryGetValue(key, out var text) ? (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture) : defaultValue;
        }

        /// <summary>A null value removes the key, so its getter returns the default again.</summary>
        bool Set(string key, object value)
        {
            lock (values)
            {
                if (value == null)
                    values.Remove(key);
                else
                    values[key] = Convert.ToString(value, CultureInfo.InvariantCulture);

                File.WriteAllText(path, JsonConvert.SerializeObject(values, Formatting.Indented));
            }
            return true;
        }
    }
}
