/*
 * Exposes the Java class org/webrtc/galvalia/WebRTCDriver to C# through JNI. The class reference and
 * method IDs are looked up on first use and kept in static fields, so later calls skip the lookup.
 * Init hands an Android Context to the Java static init method, and Deinit calls the static deinit
 * method; this code enforces no order between them.
 */
using Android.Runtime;
using System;
using Android.OS;
using Android.Content;

namespace Org.Webrtc.Galvalia
{
    [Register("org/webrtc/galvalia/WebRTCDriver", DoNotGenerateAcw = true)]
    public class WebRTCDriver : Java.Lang.Object
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;
        static IntPtr id_deinit;
        static IntPtr id_init_Landroid_content_Context_;

        internal static IntPtr class_ref
        {
            // java_class_handle is passed by ref so the class reference found on the first call is
            // kept there for later calls.
            get { return JNIEnv.FindClass("org/webrtc/galvalia/WebRTCDriver", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(WebRTCDriver); }
        }

        protected WebRTCDriver(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public WebRTCDriver()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already attached, so no second one is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // A C# subclass needs an instance of its own Java type, so it is created by type
            // instead of through the cached constructor ID.
            if (GetType() != typeof(WebRTCDriver))
            {
                SetHandle(
                    JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]),
                    JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(
                JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]),
                JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
        }

        [Register("deinit", "()V", "")]
        public static void Deinit()
        {
            if (id_deinit == IntPtr.Zero)
                id_deinit = JNIEnv.GetStaticMethodID(class_ref, "deinit", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_deinit);
        }

        [Register("init", "(Landroid/content/Context;)V", "")]
        public static void Init(Context p0)
        {
            if (id_init_Landroid_content_Context_ == IntPtr.Zero)
                id_init_Landroid_content_Context_ = JNIEnv.GetStaticMethodID(class_ref, "init", "(Landroid/content/Context;)V");
            JValue[] args = new JValue[1];
            // The Context is wrapped as a JValue so JNI receives its Java reference as the single
            // argument.
            args[0] = new JValue(p0);
            JNIEnv.CallStaticVoidMethod(class_ref, id_init_Landroid_content_Context_, args);
        }
    }
}
