/*
 * Lets managed code use a Java CallClientListener in both directions for onIncomingCall. Going
 * out, OnIncomingCall resolves the Java method once against class_ref and calls it on the wrapped
 * handle. Coming in, the static handler supplies a cached delegate whose n_ method wraps the raw
 * JNI handles and forwards them to the managed listener. The constructor validates the handle and
 * sets class_ref before any call can use it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	/// <java-name>
	/// com/galvalia/android/rtc/calling/CallClientListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallClientListener", DoNotGenerateAcw=true)]
	internal class ICallClientListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener {

		/// <summary>
		/// Global reference to the wrapped object's own class. This instance owns it and Dispose
		/// releases it. Method IDs are resolved against it, which is why the id_ field is per
		/// instance rather than static.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallClientListenerInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a Java object that is not a
			// CallClientListener fails with InvalidCastException instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallClientListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid beyond this JNI call; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_;
#pragma warning disable 0169
		static Delegate GetOnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_;
		}

		static void n_OnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because these JNI references belong to the calling Java frame,
			// and the wrappers must not free them.
			global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICallClient p0 = global::Java.Lang.Object.GetObject<ICallClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			ICall p1 = global::Java.Lang.Object.GetObject<ICall> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingCall (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_;
		public unsafe void OnIncomingCall (ICallClient p0, ICall p1)
		{
			if (id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onIncomingCall", "(Lcom/galvalia/android/rtc/calling/CallClient;Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallClientListener");
	}
}
