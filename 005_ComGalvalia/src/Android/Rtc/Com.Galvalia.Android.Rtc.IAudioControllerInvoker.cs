/*
 * Lets C# code call methods on a Java object that implements
 * com/galvalia/android/rtc/AudioController, and lets Java call back into a managed
 * IAudioController. The constructor checks the handle against the interface, then keeps a global
 * reference to the object's own class, which every method ID lookup uses. Each interface method
 * has two paths: a public method that looks up and caches a JNI method ID and calls into Java, and
 * a static n_ method, reached through a cached delegate, that turns incoming JNI handles into
 * managed objects and calls the interface method. Dispose releases the global class reference
 * before the base object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/AudioController
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/AudioController", DoNotGenerateAcw=true)]
	internal class IAudioControllerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IAudioController {

		/// <summary>
		/// Global reference to the runtime Java class of the wrapped object, set in the constructor
		/// and cleared in Dispose; method IDs are resolved against this class rather than the
		/// interface.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IAudioControllerInvoker); }
		}

		/// <summary>
		/// Returns the managed IAudioController for a Java handle through
		/// Java.Lang.Object.GetObject, passing transfer on so the caller decides who owns the
		/// handle.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.IAudioController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IAudioController> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement
		/// AudioController throws InvalidCastException, naming the actual Java class, before any
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.AudioController"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only if it is still set and then zeroes it, so a
		/// second Dispose call does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is called inside the base constructor argument, so the base class only ever
		/// receives a checked handle.
		/// </summary>
		public IAudioControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so the
			// class handle stays valid after the current JNI call returns; the local one is then
			// deleted as it is no longer needed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java uses to call DisableSpeaker on a managed
		/// implementation.
		/// </summary>
		static Delegate cb_disableSpeaker;
#pragma warning disable 0169
		static Delegate GetDisableSpeakerHandler ()
		{
			// Creates the delegate once through JNINativeWrapper.CreateDelegate and returns the
			// same instance on every later call.
			if (cb_disableSpeaker == null)
				cb_disableSpeaker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableSpeaker);
			return cb_disableSpeaker;
		}

		/// <summary>
		/// Java-to-managed entry point: finds the managed object for native__this with
		/// DoNotTransfer, since the JNI caller keeps ownership of that reference, and then calls
		/// its DisableSpeaker.
		/// </summary>
		static void n_DisableSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableSpeaker ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are instance fields, not static, because each invoker may wrap an object of a
		/// different Java class.
		/// </summary>
		IntPtr id_disableSpeaker;
		public void DisableSpeaker ()
		{
			// Resolves disableSpeaker with the no-argument, void signature "()V" on first call,
			// then calls it on the wrapped Java object.
			if (id_disableSpeaker == IntPtr.Zero)
				id_disableSpeaker = JNIEnv.GetMethodID (class_ref, "disableSpeaker", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_disableSpeaker);
		}

		static Delegate cb_enableSpeaker;
#pragma warning disable 0169
		static Delegate GetEnableSpeakerHandler ()
		{
			if (cb_enableSpeaker == null)
				cb_enableSpeaker = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableSpeaker);
			return cb_enableSpeaker;
		}

		static void n_EnableSpeaker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableSpeaker ();
		}
#pragma warning restore 0169

		IntPtr id_enableSpeaker;
		/// <summary>
		/// Same lookup-once-then-call pattern as DisableSpeaker, for the Java enableSpeaker method.
		/// </summary>
		public void EnableSpeaker ()
		{
			if (id_enableSpeaker == IntPtr.Zero)
				id_enableSpeaker = JNIEnv.GetMethodID (class_ref, "enableSpeaker", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_enableSpeaker);
		}

		static Delegate cb_mute;
#pragma warning disable 0169
		static Delegate GetMuteHandler ()
		{
			if (cb_mute == null)
				cb_mute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Mute);
			return cb_mute;
		}

		static void n_Mute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Mute ();
		}
#pragma warning restore 0169

		IntPtr id_mute;
		/// <summary>
		/// Calls the Java mute method through an ID cached in id_mute after the first call.
		/// </summary>
		public void Mute ()
		{
			if (id_mute == IntPtr.Zero)
				id_mute = JNIEnv.GetMethodID (class_ref, "mute", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_mute);
		}

		static Delegate cb_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_;
#pragma warning disable 0169
		static Delegate GetSetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_Handler ()
		{
			if (cb_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ == null)
				cb_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_);
			return cb_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_;
		}

		static void n_SetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped with DoNotTransfer as well, so the Java caller still
			// owns the reference passed in native_p0.
			global::Com.Galvalia.Android.Rtc.ILocalAudioListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ILocalAudioListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocalAudioListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_;
		public unsafe void SetLocalAudioListener (global::Com.Galvalia.Android.Rtc.ILocalAudioListener p0)
		{
			if (id_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ == IntPtr.Zero)
				id_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ = JNIEnv.GetMethodID (class_ref, "setLocalAudioListener", "(Lcom/galvalia/android/rtc/LocalAudioListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The managed listener is wrapped in a JValue so its Java-side object can be passed as
			// the single argument of setLocalAudioListener.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_, __args);
		}

		static Delegate cb_unmute;
#pragma warning disable 0169
		static Delegate GetUnmuteHandler ()
		{
			if (cb_unmute == null)
				cb_unmute = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Unmute);
			return cb_unmute;
		}

		static void n_Unmute (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IAudioController __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IAudioController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Unmute ();
		}
#pragma warning restore 0169

		IntPtr id_unmute;
		/// <summary>
		/// Calls the Java unmute method through an ID cached in id_unmute after the first call.
		/// </summary>
		public void Unmute ()
		{
			if (id_unmute == IntPtr.Zero)
				id_unmute = JNIEnv.GetMethodID (class_ref, "unmute", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_unmute);
		}

		/// <summary>
		/// Class handle of the AudioController interface itself, resolved when the class is first
		/// initialized and used only by Validate for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/AudioController");
	}
}
