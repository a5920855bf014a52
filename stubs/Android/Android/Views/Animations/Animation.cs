// Stand-in for Android.Views.Animations: named by the app's usings only.
namespace Android.Views.Animations
{
    public abstract partial class Animation : Java.Lang.Object
    {
    }
}
