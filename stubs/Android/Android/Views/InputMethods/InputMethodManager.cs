// Stand-in for Android.Views.InputMethods.InputMethodManager: the phone's soft keyboard, shown or hidden
// (the console does not draw it).
using System;
using Android.App;
using Android.OS;

namespace Android.Views.InputMethods
{
    public partial class InputMethodManager : Java.Lang.Object
    {
        readonly Phone phone;

        internal InputMethodManager(Phone phone)
        {
            this.phone = phone;
        }

        // Hides the keyboard for a window of the phone; false when no window was named or it was not shown.
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null)
                return false;
            bool shown = phone.KeyboardShown;
            phone.KeyboardShown = false;
            return shown;
        }

        public void ToggleSoftInput(ShowFlags showFlags, HideSoftInputFlags hideFlags)
        {
            phone.KeyboardShown = !phone.KeyboardShown;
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
