/*
 * Connects Java listener objects and managed IGalvaliaClientListener implementations in both
 * directions. In the outgoing direction, each interface method converts its arguments and calls
 * the matching Java method on the wrapped listener, using the same validation, runtime-class
 * reference and per-instance method-ID caching as the other wrappers. In the incoming direction,
 * for client failure, start and stop, a static handler getter builds and caches a delegate around
 * an n_ method. When Java calls that method, it wraps the JNI handles without taking ownership and
 * calls the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaClientListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaClientListener", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener {

		/// <summary>
		/// Global reference to the wrapped listener's runtime class; Dispose releases it and zeroes
		/// the field.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientListenerInvoker); }
		}

		/// <summary>
		/// Rejects handles that are not instances of the Java listener interface before the base
		/// constructor stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaClientListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, and then the local copy is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the failure callback. It is static, so all instances share it, and
		/// it is null until the handler getter first runs.
		/// </summary>
		static Delegate cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_OnClientFailed so that native code can call it.
		/// </summary>
		static Delegate GetOnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_Handler ()
		{
			if (cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ == null)
				cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_);
			return cb_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_;
		}

		/// <summary>
		/// Entry point for calls from Java. The four handles are the JNI environment, the listener
		/// object and the two arguments. All of them use DoNotTransfer because the references
		/// belong to the JNI caller for the length of the call. The listener handle is resolved to
		/// its managed object, and OnClientFailed is called on it.
		/// </summary>
		static void n_OnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			IGalvaliaError p1 = global::Java.Lang.Object.GetObject<IGalvaliaError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnClientFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_;
		/// <summary>
		/// Outgoing direction: calls the Java listener's onClientFailed, passing both objects as
		/// references. This path is separate from n_OnClientFailed, which carries calls from Java
		/// inward.
		/// </summary>
		public unsafe void OnClientFailed (IGalvaliaClient p0, IGalvaliaError p1)
		{
			if (id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ == IntPtr.Zero)
				id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_ = JNIEnv.GetMethodID (class_ref, "onClientFailed", "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/GalvaliaError;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_, __args);
		}

		static Delegate cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as the failure handler, but with a three-handle delegate, because
		/// this callback takes a single argument.
		/// </summary>
		static Delegate GetOnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_Handler ()
		{
			if (cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ == null)
				cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_);
			return cb_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_;
		}

		/// <summary>
		/// Resolves the listener and the client from borrowed handles and forwards the call to the
		/// managed OnClientStarted.
		/// </summary>
		static void n_OnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClientStarted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_;
		public unsafe void OnClientStarted (IGalvaliaClient p0)
		{
			if (id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ == IntPtr.Zero)
				id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNIEnv.GetMethodID (class_ref, "onClientStarted", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_, __args);
		}

		static Delegate cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_;
#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern for the stopped callback; the delegate is created once and shared
		/// by every instance.
		/// </summary>
		static Delegate GetOnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_Handler ()
		{
			if (cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ == null)
				cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_);
			return cb_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_;
		}

		/// <summary>
		/// Resolves the listener and the client without taking ownership, then forwards the call to
		/// the managed OnClientStopped.
		/// </summary>
		static void n_OnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGalvaliaClient p0 = global::Java.Lang.Object.GetObject<IGalvaliaClient> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnClientStopped (p0);
		}
#pragma warning restore 0169

		IntPtr id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_;
		/// <summary>
		/// Outgoing call to the Java listener's onClientStopped, with the client passed as a
		/// reference in a one-slot array.
		/// </summary>
		public unsafe void OnClientStopped (IGalvaliaClient p0)
		{
			if (id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ == IntPtr.Zero)
				id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_ = JNIEnv.GetMethodID (class_ref, "onClientStopped", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_, __args);
		}

		IntPtr id_onLogMessage_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void OnLogMessage (int p0, string p1, string p2)
		{
			if (id_onLogMessage_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onLogMessage_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onLogMessage", "(ILjava/lang/String;Ljava/lang/String;)V");
			// The int goes in as is, while each string gets a local Java reference that is freed
			// after the call. For example, OnLogMessage(3, "tag", "text") fills the three slots
			// with 3 and the handles of the two new strings.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLogMessage_ILjava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		IntPtr id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_;
		/// <summary>
		/// Passes the client and the registration object as references in a two-slot argument
		/// array. No local references are created, so nothing is freed afterwards.
		/// </summary>
		public unsafe void OnRegistrationCredentialsRequired (IGalvaliaClient p0, IClientRegistration p1)
		{
			if (id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ == IntPtr.Zero)
				id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_ = JNIEnv.GetMethodID (class_ref, "onRegistrationCredentialsRequired", "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/ClientRegistration;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_, __args);
		}

		/// <summary>
		/// Static reference to the listener interface class, read by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaClientListener");
	}
}
