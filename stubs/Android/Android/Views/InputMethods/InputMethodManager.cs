// Stand-in for Android.Views.InputMethods.InputMethodManager: the soft keyboard, which the console does not show.
using System;
using Android.OS;

namespace Android.Views.InputMethods
{
    public partial class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            return windowToken != null;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
        {
        }
    }

    [Flags]
    public enum ShowFlags
    {
        Implicit = 1
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0
    }
}
