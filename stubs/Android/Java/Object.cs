// Stand-in for Java.Lang.Object of Xamarin.Android: the managed peer of a Java object in the JVM bridge.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IJavaPeerable, IDisposable
    {

        public Object()
        {
            Handle = Jvm.JavaVM.NewPeer(this);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
            if (handle != IntPtr.Zero)
                Jvm.JavaVM.SetPeer(handle, this);
        }

        public IntPtr Handle { get; protected set; }

        public JniObjectReference PeerReference {
            get { return new JniObjectReference(Handle); }
        }

        protected virtual IntPtr ThresholdClass {
            get { return JNIEnv.FindClass("java/lang/Object"); }
        }

        protected virtual Type ThresholdType {
            get { return typeof(Object); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
                Jvm.JavaVM.SetPeer(value, this);
        }

        // A peer made with no Java object yet (handle zero) gets one when first handed to Java.
        internal IntPtr EnsureHandle()
        {
            if (Handle == IntPtr.Zero)
                Handle = Jvm.JavaVM.NewPeer(this);
            return Handle;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)Jvm.JavaVM.GetObject(handle, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)Jvm.JavaVM.GetObject(handle, typeof(T));
        }

        /// <summary>
        /// Disposing changes nothing here, and the handle and peer stay as they are; in
        /// Xamarin.Android, Dispose releases the Java reference and sets Handle to IntPtr.Zero.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
