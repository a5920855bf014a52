/*
 * Wraps a Java listener object so managed code can call its onIncomingCall, and also routes calls
 * from Java to a managed implementation of the listener. The constructor checks the handle and
 * keeps a global reference to the object's runtime class. The method ID is looked up against that
 * reference on first use, and Dispose releases it.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/natives/jni/CallClientListener", DoNotGenerateAcw=true)]
	internal class ICallClientListenerInvoker : global::Java.Lang.Object, ICallClientListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/CallClientListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallClientListenerInvoker); }
		}

		public static new ICallClientListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallClientListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both types when the handle is not an instance of the
		/// Java listener class. This happens before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.jni.CallClientListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the global
		/// reference twice; the base then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallClientListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, then the local one is
			// deleted.
			IntPtr cls = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}
		static Delegate cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and caches it in a static field; this is the getter named in
		/// the interface's Register attribute for OnIncomingCall.
		/// </summary>
		static Delegate GetOnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler ()
		{
			if (cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == null)
				cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_);
			return cb_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
		}

		/// <summary>
		/// Wraps the session handle without taking ownership and forwards it to the managed
		/// listener's OnIncomingCall.
		/// </summary>
		static void n_OnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingCall (p0);
		}
#pragma warning restore 0169

		IntPtr id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_;
		/// <summary>
		/// The method ID is looked up once per instance. The session goes into the JValue straight
		/// from its wrapper, so no local reference needs freeing afterwards.
		/// </summary>
		public unsafe void OnIncomingCall (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			if (id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ == IntPtr.Zero)
				id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ = JNIEnv.GetMethodID (class_ref, "onIncomingCall", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (base.Handle, id_onIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_, __args);
		}
	}
}
