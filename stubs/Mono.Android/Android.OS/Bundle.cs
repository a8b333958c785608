// Android stand-in: android.os.Bundle, a map of keyed values.
using System.Collections.Generic;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> _values;

        public Bundle()
        {
            _values = new Dictionary<string, object>();
        }

        public Bundle(Bundle b)
        {
            _values = new Dictionary<string, object>(b._values);
        }

        internal IEnumerable<KeyValuePair<string, object>> Values => _values;

        internal object Get(string key) => _values.TryGetValue(key, out var value) ? value : null;

        internal void Put(string key, object value) => _values[key] = value;

        public void PutString(string key, string value) => Put(key, value);

        public void PutBoolean(string key, bool value) => Put(key, value);

        public void PutInt(string key, int value) => Put(key, value);

        public string GetString(string key) => Get(key) as string;

        public string GetString(string key, string defaultValue) => Get(key) as string ?? defaultValue;

        public bool GetBoolean(string key, bool defaultValue = false) => Get(key) is bool value ? value : defaultValue;

        public int GetInt(string key, int defaultValue = 0) => Get(key) is int value ? value : defaultValue;
    }
}
