// Stand-in for Java.Lang.String and ICharSequence (Xamarin.Android): a java.lang.String held by the JVM bridge.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "Java.Lang.String")]
    public partial interface ICharSequence : IJavaObject, IDisposable
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed partial class String : Object, ICharSequence
    {
        public String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public String(string value) : base(JNIEnv.NewString(value), JniHandleOwnership.TransferLocalRef)
        {
        }

        public char[] ToCharArray()
        {
            return ToString().ToCharArray();
        }

        public override string ToString()
        {
            return JNIEnv.GetString(Handle, JniHandleOwnership.DoNotTransfer);
        }
    }
}
