// Stand-in for Java.Nio.ByteBuffer (Xamarin.Android): a java.nio.ByteBuffer held by the JVM bridge.
using System;
using Android.Runtime;

namespace Java.Nio
{
    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    public abstract partial class ByteBuffer : Java.Lang.Object
    {
        protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    [Register("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
    internal partial class ByteBufferInvoker : ByteBuffer
    {
        public ByteBufferInvoker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
