// Stand-in for Java.Lang.Class (Xamarin.Android): the managed peer of a java.lang.Class object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed partial class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
