/*
 * Connects Java VideoFrameListener callbacks with managed code in both directions. The invoker
 * wraps a Java listener so managed code can call its onFrame with a string and a frame. The
 * implementor is a Java-visible object that turns each onFrame arriving from Java into a
 * VideoFrameEventArgs, raised through its Handler with the sender it was built with. Between them,
 * the static n_OnFrame callback lets Java reach any managed IVideoFrameListener: it converts the
 * Java string to a managed one and wraps the frame without taking its reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvalia.Android.Rtc.Video
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrameListener']"
    [global::Android.Runtime.Register("com/galvalia/android/rtc/video/VideoFrameListener", DoNotGenerateAcw=true)]
    internal class IVideoFrameListenerInvoker : global::Java.Lang.Object, IVideoFrameListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoFrameListener");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoFrameListenerInvoker); }
		}

		IntPtr class_ref;

		public static new IVideoFrameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoFrameListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoFrameListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			try {
				class_ref = JNIEnv.NewGlobalRef (local_ref);
			} finally {
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		static Delegate cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_;
#pragma warning disable 0169
		static Delegate GetOnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_Handler ()
		{
			if (cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ == null)
				cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_);
			return cb_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_;
		}

		static void n_OnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IVideoFrameListener __this = global::Java.Lang.Object.GetObject<IVideoFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string, and DoNotTransfer leaves the
			// Java caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IVideoFrame p1 = global::Java.Lang.Object.GetObject<IVideoFrame> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnFrame (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_;
		public unsafe void OnFrame (string p0, IVideoFrame p1)
		{
			if (id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ == IntPtr.Zero)
				id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_ = JNIEnv.GetMethodID (class_ref, "onFrame", "(Ljava/lang/String;Lcom/galvalia/android/rtc/video/VideoFrame;)V");
			// NewString creates a local Java string for this call. It is deleted right after
			// CallVoidMethod, so each invocation frees the reference it created.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

	/// <summary>
	/// Carries the two arguments of onFrame, unchanged, to event handlers.
	/// </summary>
	public class VideoFrameEventArgs : global::System.EventArgs
	{

		public VideoFrameEventArgs (string p0, IVideoFrame p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string p0;
		public string P0 {
			get { return p0; }
		}

		IVideoFrame p1;
		public IVideoFrame P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/galvalia/android/rtc/video/VideoFrameListenerImplementor")]
	internal sealed class IVideoFrameListenerImplementor : global::Java.Lang.Object, IVideoFrameListener {
		object sender;

		public IVideoFrameListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/video/VideoFrameListenerImplementor", "()V"), 
				JniHandleOwnership.TransferLocalRef)
		{
			// Construction is split in two. StartCreateInstance allocates the Java peer and passes
			// its local reference to the base, which takes ownership. FinishCreateInstance then
			// runs the Java no-argument constructor once the managed object is linked to that
			// handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Delegate invoked for each incoming frame; null means no subscriber.
		/// </summary>
		public EventHandler<VideoFrameEventArgs> Handler;
#pragma warning restore 0649

		public void OnFrame (string p0, global::Com.Galvalia.Android.Rtc.Video.IVideoFrame p1)
		{
			// Handler is copied to a local before the null check, so a change to the field between
			// the check and the call cannot cause a null invocation. With no handler, the frame is
			// dropped silently.
			EventHandler<VideoFrameEventArgs> handler = this.Handler;
			if (handler != null)
				handler (this.sender, new VideoFrameEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports whether no handler is attached. The value must not be null, because its field is
		/// read directly.
		/// </summary>
		internal static bool __IsEmpty (IVideoFrameListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
