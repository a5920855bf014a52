/*
 * Wraps a Java CallListener in both directions. Managed code can call the Java listener's
 * onCallEnded, onCallEstablished, onCallProgressing and onShouldSendPushNotification, and Java can
 * call the first three into a managed listener. Incoming calls pass through a static
 * Get...Handler, which builds and caches a delegate, and then an n_ method that wraps the raw
 * handles and dispatches to the managed ICallListener. Outgoing calls resolve their method ID once
 * on class_ref, the global reference to the object's own class that the constructor creates and
 * Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	/// <java-name>
	/// com/galvalia/android/rtc/calling/CallListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallListener", DoNotGenerateAcw=true)]
	internal class ICallListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICallListener {

		/// <summary>
		/// Owned global class reference; every id_ field is resolved against it, which is why those
		/// fields are per instance.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallListenerInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so a non-CallListener object
			// never gets wrapped; the message names both the actual class and the expected
			// interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion so disposing twice does not delete the same global reference
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only until the current native
			// frame returns, so a global copy is taken and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
#pragma warning disable 0169
		static Delegate GetOnCallEnded_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			// Built on first request and cached in the static field, so the same delegate is
			// returned each time; JNINativeWrapper.CreateDelegate wraps the n_ method for calls
			// from Java.
			if (cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallEnded_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		}

		static void n_OnCallEnded_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles come from the calling Java frame, so DoNotTransfer leaves their
			// ownership there; __this resolves to the managed listener that the Java object stands
			// for.
			global::Com.Galvalia.Android.Rtc.Calling.ICallListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICall p0 = global::Java.Lang.Object.GetObject<ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatch happens only after both objects are wrapped; p0 is null when Java passes
			// null.
			__this.OnCallEnded (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_;
		public unsafe void OnCallEnded (ICall p0)
		{
			if (id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallEnded", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			// One stack JValue slot carries the Call's Java handle to onCallEnded.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCallEnded_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		static Delegate cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
#pragma warning disable 0169
		static Delegate GetOnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			// Same lazy caching as the onCallEnded handler.
			if (cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		}

		static void n_OnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICall p0 = global::Java.Lang.Object.GetObject<ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallEstablished (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved per instance against class_ref, like the other outgoing method IDs.
		/// </summary>
		IntPtr id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_;
		public unsafe void OnCallEstablished (ICall p0)
		{
			if (id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallEstablished", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCallEstablished_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		static Delegate cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
#pragma warning disable 0169
		static Delegate GetOnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_Handler ()
		{
			if (cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ == null)
				cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_);
			return cb_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		}

		/// <summary>
		/// Works like the other n_ methods: it wraps both handles without taking ownership, then
		/// calls OnCallProgressing on the managed listener.
		/// </summary>
		static void n_OnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICall p0 = global::Java.Lang.Object.GetObject<ICall> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCallProgressing (p0);
		}
#pragma warning restore 0169

		IntPtr id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_;
		public unsafe void OnCallProgressing (ICall p0)
		{
			if (id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ == IntPtr.Zero)
				id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_ = JNIEnv.GetMethodID (class_ref, "onCallProgressing", "(Lcom/galvalia/android/rtc/calling/Call;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCallProgressing_Lcom_galvalia_android_rtc_calling_Call_, __args);
		}

		IntPtr id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_;
		public unsafe void OnShouldSendPushNotification (ICall p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p1)
		{
			if (id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V");
			// The managed list is converted to a local reference to a Java List before the call
			// and deleted after it, because CallVoidMethod does not take ownership.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Galvalia.Android.Rtc.IPushPair>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The second slot takes the converted native handle rather than p1 itself, so Java
			// receives a java.util.List.
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Looked up once at type initialisation; Validate uses it to check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallListener");
	}
}
