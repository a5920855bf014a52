// Stand-in for Android.Content.ISharedPreferences, ISharedPreferencesEditor and FileCreationMode: a key-value
// store in memory; an editor's changes land on Commit or Apply.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768
    }

    [Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
    public partial interface ISharedPreferences : IJavaObject, IDisposable
    {

        ISharedPreferencesEditor Edit();

        string GetString(string key, string defValue);
    }

    [Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
    public partial interface ISharedPreferencesEditor : IJavaObject, IDisposable
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        void Apply();
    }

    partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        T Get<T>(string key, T defValue)
        {
            // A stored value of another type gives the default here; Android's getters throw
            // ClassCastException instead.
            lock (values)
                return values.TryGetValue(key, out object value) && value is T t ? t : defValue;
        }

        public string GetString(string key, string defValue)
        {
            return Get(key, defValue);
        }

        partial class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences owner;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            bool clear;

            public Editor(SharedPreferences owner)
            {
                this.owner = owner;
            }

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                return Put(key, value);
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                return Put(key, null);
            }

            public bool Commit()
            {
                lock (owner.values) {
                    if (clear)
                        owner.values.Clear();
                    foreach (var change in changes) {
                        if (change.Value == null)
                            owner.values.Remove(change.Key);
                        else
                            owner.values[change.Key] = change.Value;
                    }
                }
                changes.Clear();
                clear = false;
                return true;
            }

            public void Apply()
            {
                Commit();
            }
        }
    }
}
