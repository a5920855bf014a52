// Stand-in for Android.Manifest: the permission names the parts ask for.
namespace Android
{
    public partial class Manifest
    {
        public static partial class Permission
        {
            public const string RecordAudio = "android.permission.RECORD_AUDIO";
        }
    }
}
