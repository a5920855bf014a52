// Stand-in for Java.Lang.Throwable, Exception and RuntimeException (Xamarin.Android): a Java exception as a
// managed exception; its message is the Java exception's.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        readonly string message;

        public Throwable()
        {
            Handle = Jvm.JavaVM.NewPeer(this);
        }

        public Throwable(string message) : this()
        {
            this.message = message;
        }

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
            if (handle != IntPtr.Zero) {
                Jvm.JavaVM.SetPeer(handle, this);
                message = (Jvm.JavaVM.ToJava(handle, typeof(object)) as System.Exception)?.Message;
            }
        }

        public IntPtr Handle { get; protected set; }

        public JniObjectReference PeerReference {
            get { return new JniObjectReference(Handle); }
        }

        public override string Message {
            get { return message; }
        }

        protected virtual IntPtr ThresholdClass {
            get { return JNIEnv.FindClass("java/lang/Throwable"); }
        }

        protected virtual Type ThresholdType {
            get { return typeof(Throwable); }
        }

        /// <summary>
        /// The ownership argument is ignored in this stub, while in Xamarin.Android it decides how
        /// the given JNI reference is kept and released.
        /// </summary>
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                Jvm.JavaVM.SetPeer(value, this);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Releases nothing in this stub, unlike Xamarin.Android, where disposing drops the peer's
        /// JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public partial class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }

        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }

    [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
    public partial class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message) : base(message)
        {
        }

        public RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
