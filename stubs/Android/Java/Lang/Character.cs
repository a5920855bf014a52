// Stand-in for Java.Lang.Character, JavaSystem and Thread (Xamarin.Android): the static members the app calls,
// and the base of bound Java threads.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public sealed partial class Character : Object
    {
        public static bool IsDigit(char c)
        {
            return char.IsDigit(c);
        }
    }

    public sealed partial class JavaSystem : Object
    {
        public static long CurrentTimeMillis()
        {
            return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }
    }

    [Register("java/lang/Thread", DoNotGenerateAcw = true)]
    public partial class Thread : Object, IRunnable
    {
        protected Thread(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void Run()
        {
        }
    }
}
