/*
 * Lets managed code act as a Java processed-frame listener: construction builds the Java peer
 * through its no-argument constructor, and each Java OnFrame call raises Handler with the stored
 * sender and the frame wrapped in ProcessedVideoFrameEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {

	[Register ("mono/com/galvalia/android/rtc/video/ProcessedVideoFrameListenerImplementor")]
	internal sealed class IProcessedVideoFrameListenerImplementor : Java.Lang.Object, IProcessedVideoFrameListener {

		object sender;

		public IProcessedVideoFrameListenerImplementor (object sender)
			: base (
				#pragma warning disable CA1416, CA1422
				JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/video/ProcessedVideoFrameListenerImplementor", "()V"),
				#pragma warning restore CA1416, CA1422
				JniHandleOwnership.TransferLocalRef)
		{
			#pragma warning disable CA1416, CA1422
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			#pragma warning restore CA1416, CA1422
			this.sender = sender;
		}

		public EventHandler<ProcessedVideoFrameEventArgs> Handler;

		public void OnFrame (global::Android.Graphics.YuvImage p0)
		{
			var __h = Handler;
			if (__h != null) __h (sender, new ProcessedVideoFrameEventArgs (p0));
		}

		internal static bool __IsEmpty (IProcessedVideoFrameListenerImplementor value)
		{
			// Reports true when no handler is attached; value itself must not be null, since
			// Handler is read from it.
			return value.Handler == null;
		}
	}
}
