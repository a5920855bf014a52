// Stand-in for Android.Preferences.PreferenceManager: the default shared preferences of a context's application.
using System;
using Android.Content;

namespace Android.Preferences
{
    public partial class PreferenceManager : Java.Lang.Object
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
