// Stand-in for Java.Lang.IRunnable (Xamarin.Android).
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
    public partial interface IRunnable : IJavaObject, IDisposable
    {
        [Register("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
        void Run();
    }

    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    internal partial class IRunnableInvoker : Object, IRunnable
    {
        public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        static Delegate cb_run;

        static Delegate GetRunHandler()
        {
            if (cb_run == null)
                cb_run = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Run);
            return cb_run;
        }

        static void n_Run(IntPtr jnienv, IntPtr native__this)
        {
            GetObject<IRunnable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Run();
        }

        IntPtr id_run;

        public void Run()
        {
            if (id_run == IntPtr.Zero)
                id_run = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "run", "()V");
            JNIEnv.CallVoidMethod(Handle, id_run);
        }
    }
}
