// Stand-in for Android.Content.Context: the base of activities, services and the application; it keeps the
// shared preferences of its application context.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences>();

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // One file per name, shared by every context of the same application.
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            Context owner = ApplicationContext ?? this;
            lock (owner.preferences) {
                if (!owner.preferences.TryGetValue(name, out ISharedPreferences prefs))
                    owner.preferences[name] = prefs = new SharedPreferences();
                return prefs;
            }
        }
    }
}
