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

        IntPtr id_run;

        public void Run()
        {
            if (id_run == IntPtr.Zero)
                id_run = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(Handle), "run", "()V");
            JNIEnv.CallVoidMethod(Handle, id_run);
        }
    }
}
