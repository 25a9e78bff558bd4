// Stand-in for the Xam.Plugins.Settings package (assembly Plugin.Settings); no registry serves it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    /// <summary>Key/value settings that last across starts of the app.</summary>
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, int value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        /// <summary>
        /// Values are kept in an XML file on disk (see DefaultPath), unlike the plugin, which
        /// stores them in each platform's own preferences store.
        /// </summary>
        private static readonly Lazy<ISettings> _current = new Lazy<ISettings>(() => new FileSettings(FileSettings.DefaultPath()));

        public static ISettings Current => _current.Value;
    }

    /// <summary>Settings kept in an XML file, <c>&lt;settings&gt;&lt;setting key=".." type="string|int"&gt;value&lt;/setting&gt;...</c>.
    /// The file is read at every call and rewritten at every change, so several app starts (or processes) see the same values.</summary>
    internal sealed class FileSettings : ISettings
    {
        private readonly string _path;
        private readonly object _lock = new object();

        internal FileSettings(string path)
        {
            _path = path;
        }

        /// <summary>$WELNENOR_HOME/settings.xml when WELNENOR_HOME is set, otherwise ~/.local/share/WelneNor/settings.xml.</summary>
        internal static string DefaultPath()
        {
            var baseDir = Environment.GetEnvironmentVariable("WELNENOR_HOME");
            if (string.IsNullOrEmpty(baseDir))
            {
                var home = Environment.GetEnvironmentVariable("HOME");
                if (string.IsNullOrEmpty(home))
                    home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                baseDir = Path.Combine(home, ".local", "share", "WelneNor");
            }
            return Path.Combine(baseDir, "settings.xml");
        }

        public string GetValueOrDefault(string key, string defaultValue)
        {
            lock (_lock)
                return Load().TryGetValue(key, out var value) ? value : defaultValue;
        }

        public int GetValueOrDefault(string key, int defaultValue)
        {
            lock (_lock)
                return Load().TryGetValue(key, out var value) && int.TryParse(value, out var n) ? n : defaultValue;
        }

        public bool AddOrUpdateValue(string key, string value)
        {
            lock (_lock)
            {
                var values = Load();
                values[key] = value ?? string.Empty;
                Save(values);
                return true;
            }
        }

        public bool AddOrUpdateValue(string key, int value) =>
            AddOrUpdateValue(key, value.ToString(System.Globalization.CultureInfo.InvariantCulture));

        private Dictionary<string, string> Load()
        {
            var values = new Dictionary<string, string>();
            if (!File.Exists(_path))
                return values;
            foreach (var e in XDocument.Load(_path).Root.Elements("setting"))
            {
                var key = (string)e.Attribute("key");
                if (key != null)
                    values[key] = e.Value;
            }
            return values;
        }

        private void Save(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            var root = new XElement("settings");
            foreach (var kv in values)
                root.Add(new XElement("setting", new XAttribute("key", kv.Key), kv.Value));
            var tmp = _path + ".tmp";
            new XDocument(root).Save(tmp);
            if (File.Exists(_path))
                File.Replace(tmp, _path, null);
            else
                File.Move(tmp, _path);
        }
    }
}
