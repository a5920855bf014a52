/*
 * Binds the voice engine's Java playback class so the speaker can be muted or unmuted through one
 * static call. It uses the same cached class handle and lazily cached method ID as the recorder
 * binding.
 */
using System;
using Android.Runtime;
#pragma warning disable 1591

namespace Org.Webrtc.Galvalia.Voiceengine
{
	[global::Android.Runtime.Register ("org/webrtc/galvalia/voiceengine/WebRtcAudioTrack", DoNotGenerateAcw=true)]
	public partial class WebRtcAudioTrack : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/webrtc/galvalia/voiceengine/WebRtcAudioTrack", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebRtcAudioTrack); }
		}

		protected WebRtcAudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_setSpeakerMute_Z;
		[global::Android.Runtime.Register ("setSpeakerMute", "(Z)V", "")]
		public static unsafe void SetSpeakerMute (bool p0)
		{
			// The ID is looked up once for the "(Z)V" signature, which takes one boolean argument
			// and returns void, and is reused on later calls.
			if (id_setSpeakerMute_Z == IntPtr.Zero)
				id_setSpeakerMute_Z = JNIEnv.GetStaticMethodID (class_ref, "setSpeakerMute", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_setSpeakerMute_Z, __args);
			} finally {
			}
		}
	}
}
