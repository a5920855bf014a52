// Stand-in for Android.Database: named by the app's usings only.
namespace Android.Database
{
    public partial interface ICursor : Android.Runtime.IJavaObject
    {
    }
}
