// Stand-in for Android.OS.Bundle: typed key/value extras; a getter answers only for a value of its type.
using System.Collections.Generic;

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        /// <summary>
        /// A Dictionary holds the extras, so putting a null key throws, unlike Android's Bundle,
        /// which accepts one.
        /// </summary>
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            foreach (var kv in b.values)
                values[kv.Key] = kv.Value;
        }

        public bool IsEmpty => values.Count == 0;

        T Get<T>(string key, T defaultValue)
        {
            return key != null && values.TryGetValue(key, out var v) && v is T t ? t : defaultValue;
        }

        public string GetString(string key)
        {
            return Get<string>(key, null);
        }

        public string GetString(string key, string defaultValue)
        {
            return Get(key, defaultValue);
        }

        public int GetInt(string key, int defaultValue)
        {
            return Get(key, defaultValue);
        }

        public void PutString(string key, string value)
        {
            values[key] = value;
        }

        public void PutInt(string key, int value)
        {
            values[key] = value;
        }

        public void PutLong(string key, long value)
        {
            values[key] = value;
        }
    }
}
