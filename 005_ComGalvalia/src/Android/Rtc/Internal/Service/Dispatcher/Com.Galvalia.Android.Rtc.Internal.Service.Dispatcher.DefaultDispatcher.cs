/*
 * Exposes a Java dispatcher class to managed code over JNI. Construction either adopts an existing
 * Java peer or creates one, and DispatchOnMainThread and Stop forward to the Java methods of the
 * same name. Each outgoing call resolves its JNI method ID on first use and caches it in a static.
 * The n_ methods carry the reverse path, so Java calls reach managed overrides; the Get...Handler
 * methods give the runtime a cached delegate for each. ThresholdType and ThresholdClass decide
 * whether a call is virtual or bound to this Java class.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/class[@name='DefaultDispatcher']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher", DoNotGenerateAcw=true)]
	public class DefaultDispatcher : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher {

		/// <summary>
		/// Cached JNI class reference: it stays zero until class_ref is first read, then FindClass
		/// fills it through the ref argument and it is passed back on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/dispatcher/DefaultDispatcher", ref java_class_handle);
			}
		}

		/// <summary>
		/// This is the Java class that nonvirtual calls are bound to when the receiver is a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The method bodies compare this with GetType(). If they match exactly, calls stay
		/// virtual; any subclass takes the nonvirtual branch instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDispatcher); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
		/// reference or only borrows it.
		/// </summary>
		protected DefaultDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/class[@name='DefaultDispatcher']/constructor[@name='DefaultDispatcher' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.CallbackHandler']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V", "")]
		public unsafe DefaultDispatcher (global::Com.Galvalia.Android.Rtc.Internal.ICallbackHandler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for example when Java created
			// the object first, so a second Java instance must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java class instantiated. The runtime therefore
				// resolves the constructor from the subclass type, because the cached ID fits only
				// this exact class.
				if (GetType () != typeof (DefaultDispatcher)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Start allocates the instance and Finish runs its Java constructor with the
					// same signature and arguments, so Handle is already set when the constructor
					// runs.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V", __args);
					return;
				}

				// Looked up once on the first exact-type construction and reused for every later
				// one.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/CallbackHandler;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_CallbackHandler_, __args);
			} finally {
			}
		}

		static Delegate cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DispatchOnMainThread names this method, and the runtime calls
		/// it to get the native entry point; the delegate is built once and cached.
		/// </summary>
		static Delegate GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler ()
		{
			if (cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == null)
				cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_);
			return cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
		}

		static void n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because Java still owns native__this and native_p0; these
			// wrappers only borrow them.
			global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable> (native_p0, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so a managed subclass override receives the call that came
			// from Java.
			__this.DispatchOnMainThread (p0);
		}
#pragma warning restore 0169

		static IntPtr id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/class[@name='DefaultDispatcher']/method[@name='dispatchOnMainThread' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.Dispatchable']]"
		[Register ("dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V", "GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler")]
		public virtual unsafe void DispatchOnMainThread (global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0)
		{
			if (id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == IntPtr.Zero)
				id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNIEnv.GetMethodID (class_ref, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V");

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// For the exact type this is a normal virtual Java call. For a subclass it is a
				// nonvirtual call on this Java class, so an override that calls base reaches the
				// Java code instead of cycling back through n_DispatchOnMainThread; that branch
				// looks up its method ID on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.DefaultDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's stop() on a managed subclass arrives here and reaches the managed Stop
			// override.
			__this.Stop ();
		}
#pragma warning restore 0169

		static IntPtr id_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/class[@name='DefaultDispatcher']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");

			try {

				// Uses the same virtual-or-nonvirtual choice as DispatchOnMainThread, with no
				// arguments to marshal.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_stop);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stop", "()V"));
			} finally {
			}
		}

	}
}
