// Android stand-in: the file-backed SharedPreferences: one XML file per name, in Android's format
// (<map><string name="k">v</string><int name="k" value="1"/>...</map>), read on every access and
// written synchronously by Commit and Apply, which then tell the listeners each changed key.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Android.Content
{
    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private readonly string _path;
        /// <summary>
        /// Listeners are held strongly here, so each stays called until unregistered; Android keeps
        /// them weakly and drops one nothing else references.
        /// </summary>
        private readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> _listeners =
            new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

        public SharedPreferences(string path)
        {
            _path = path;
        }

        public IDictionary<string, object> All => Load();

        public bool Contains(string key) => Load().ContainsKey(key);

        public ISharedPreferencesEditor Edit() => new Editor(this);

        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

        public float GetFloat(string key, float defValue) => Get(key, defValue);

        public int GetInt(string key, int defValue) => Get(key, defValue);

        public long GetLong(string key, long defValue) => Get(key, defValue);

        public string GetString(string key, string defValue) => Get(key, defValue);

        public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get(key, defValues);

        public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            lock (_listeners) _listeners.Add(listener);
        }

        public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
        {
            lock (_listeners) _listeners.Remove(listener);
        }

        // A value stored with another type throws InvalidCastException, as Android throws ClassCastException.
        private T Get<T>(string key, T defValue) => Load().TryGetValue(key, out var value) ? (T)value : defValue;

        private Dictionary<string, object> Load()
        {
            lock (this)
            {
                if (!File.Exists(_path))
                {
                    return new Dictionary<string, object>();
                }
                return XDocument.Load(_path, LoadOptions.PreserveWhitespace).Root.Elements().ToDictionary(e => (string)e.Attribute("name"), e => e.Name.LocalName switch
                {
                    "string" => (object)e.Value,
                    "boolean" => (bool)e.Attribute("value"),
                    "int" => (int)e.Attribute("value"),
                    "long" => (long)e.Attribute("value"),
                    "float" => (float)e.Attribute("value"),
                    _ => new HashSet<string>(e.Elements("string").Select(s => s.Value))
                });
            }
        }

        private void Save(Dictionary<string, object> map)
        {
            var root = new XElement("map", map.Select(entry => entry.Value switch
            {
                string s => new XElement("string", new XAttribute("name", entry.Key), s),
                ICollection<string> set => new XElement("set", new XAttribute("name", entry.Key), set.Select(s => new XElement("string", s))),
                _ => new XElement(entry.Value switch { bool _ => "boolean", int _ => "int", long _ => "long", _ => "float" },
                    new XAttribute("name", entry.Key), new XAttribute("value", entry.Value))
            }));
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            new XDocument(root).Save(_path);
        }

        private void Commit(bool clear, Dictionary<string, object> changes)
        {
            lock (this)
            {
                var map = clear ? new Dictionary<string, object>() : Load();
                foreach (var change in changes)
                {
                    if (change.Value == null) map.Remove(change.Key);
                    else map[change.Key] = change.Value;
                }
                Save(map);
            }
            ISharedPreferencesOnSharedPreferenceChangeListener[] listeners;
            lock (_listeners) listeners = _listeners.ToArray();
            // Every key put or removed in the edit is reported, even when its value did not change
            // or the removed key was absent; Android reports only keys whose stored value actually
            // changed. Listeners run here on the committing thread, while Android calls them on
            // the main thread.
            foreach (var key in changes.Keys)
            {
                foreach (var listener in listeners) listener.OnSharedPreferenceChanged(this, key);
            }
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _preferences;
            private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
            private bool _clear;

            public Editor(SharedPreferences preferences)
            {
                _preferences = preferences;
            }

            public void Apply() => Commit();

            public ISharedPreferencesEditor Clear()
            {
                _clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (_changes)
                {
                    _preferences.Commit(_clear, _changes);
                    _changes.Clear();
                    _clear = false;
                }
                // Always true here, since a failed write throws out of Save; Android's commit
                // returns false instead.
                return true;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);

            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

            public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) =>
                Put(key, values == null ? null : new HashSet<string>(values));

            // A null value removes the key when committed, as on Android.
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            private ISharedPreferencesEditor Put(string key, object value)
            {
                lock (_changes) _changes[key] = value;
                return this;
            }
        }
    }
}
