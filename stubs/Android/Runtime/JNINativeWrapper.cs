// Stand-in for Android.Runtime.JNINativeWrapper (Xamarin.Android): the delegate the JVM calls back through.
using System;

namespace Android.Runtime
{
    public static partial class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
