// Stand-in for Java.Lang.Long (Xamarin.Android): a boxed java.lang.Long held by the JVM bridge.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed partial class Long : Object
    {
        public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public Long(long value) : base(Jvm.JavaVM.ToHandle(value), JniHandleOwnership.TransferLocalRef)
        {
        }
    }
}
