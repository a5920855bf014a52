// Stand-in for Android.Provider: named by the app's usings only.
namespace Android.Provider
{
    public sealed partial class MediaStore : Java.Lang.Object
    {
    }
}
