/*
 * Turns Java onFrame calls into a managed event: the constructor creates the Java peer and records
 * a sender, and each OnFrame call raises Handler with that sender, the frame and the
 * processed-frame listener that came with it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	[Register ("mono/com/galvalia/android/rtc/video/LocalVideoFrameListenerImplementor")]
	internal sealed class ILocalVideoFrameListenerImplementor : Java.Lang.Object, ILocalVideoFrameListener {

		object sender;

		public ILocalVideoFrameListenerImplementor (object sender)
			: base (
				#pragma warning disable CA1416, CA1422
				JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/video/LocalVideoFrameListenerImplementor", "()V"),
				#pragma warning restore CA1416, CA1422
				JniHandleOwnership.TransferLocalRef)
		{
			#pragma warning disable CA1416, CA1422
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			#pragma warning restore CA1416, CA1422
			this.sender = sender;
		}

		public EventHandler<LocalVideoFrameEventArgs> Handler;

		public void OnFrame (global::Android.Graphics.YuvImage p0, IProcessedVideoFrameListener p1)
		{
			var __h = Handler;
			// Handler is read into a local once, so a handler removed on another thread between
			// the null check and the call cannot cause a null invocation.
			if (__h != null) __h (sender, new LocalVideoFrameEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (ILocalVideoFrameListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
