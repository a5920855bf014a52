/*
 * Binds the voice engine's Java recorder class and exposes its static methods for installing a
 * local-audio listener and muting the microphone. Each call resolves the class through class_ref
 * and looks up its JNI method ID once, caching it. It then invokes the static method with a
 * one-element argument array built on the stack.
 */
using System;
using Android.Runtime;
#pragma warning disable 1591

namespace Org.Webrtc.Galvalia.Voiceengine
{
	[global::Android.Runtime.Register ("org/webrtc/galvalia/voiceengine/WebRtcAudioRecord", DoNotGenerateAcw=true)]
	public partial class WebRtcAudioRecord : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		/// <summary>
		/// FindClass fills java_class_handle on first use and returns the cached handle afterwards.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/webrtc/galvalia/voiceengine/WebRtcAudioRecord", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebRtcAudioRecord); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. Transfer says whether
		/// this wrapper takes ownership of the reference.
		/// </summary>
		protected WebRtcAudioRecord (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_SetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_;
		[global::Android.Runtime.Register ("SetLocalAudioListener", "(Lcom/galvalia/android/rtc/LocalAudioListener;)V", "")]
		public static unsafe void SetLocalAudioListener (global::Com.Galvalia.Android.Rtc.ILocalAudioListener p0)
		{
			// A zero ID means the lookup has not happened yet. The signature must match the Java
			// method exactly, or the lookup fails.
			if (id_SetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ == IntPtr.Zero)
				id_SetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_ = JNIEnv.GetStaticMethodID (class_ref, "SetLocalAudioListener", "(Lcom/galvalia/android/rtc/LocalAudioListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// A null listener becomes a null Java reference, which the event remove accessors
				// use to detach the listener.
				__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_SetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_, __args);
			} finally {
			}
		}

		static IntPtr id_setMicrophoneMute_Z;
		[global::Android.Runtime.Register ("setMicrophoneMute", "(Z)V", "")]
		public static unsafe void SetMicrophoneMute (bool p0)
		{
			if (id_setMicrophoneMute_Z == IntPtr.Zero)
				id_setMicrophoneMute_Z = JNIEnv.GetStaticMethodID (class_ref, "setMicrophoneMute", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setMicrophoneMute_Z, __args);
			} finally {
			}
		}
	}
}
