// Stand-in for Android.OS.Build, IBinder, Binder and Vibrator of the phone.
using Android.Runtime;

namespace Android.OS
{
    public static partial class Build
    {
        public static string Serial => "stand-in-" + (Android.App.Phone.Current?.Name ?? "phone");
    }

    public partial interface IBinder : IJavaObject
    {
    }

    public partial class Binder : Java.Lang.Object, IBinder
    {
    }

    public partial class Vibrator : Java.Lang.Object
    {
        // Stand-in's own: the pattern the phone is vibrating in, null when still.
        public long[] Pattern { get; private set; }

        public void Cancel()
        {
            Pattern = null;
        }
    }
}
