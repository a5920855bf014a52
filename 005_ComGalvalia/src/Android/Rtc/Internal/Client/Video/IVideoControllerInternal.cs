/*
 * Adds two members to the public video controller: a frame-sink value, read as a Java long, and an
 * explicit dispose method bound to the Java dispose().
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/VideoControllerInternal", "", "Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternalInvoker")]
	public interface IVideoControllerInternal : global::Com.Galvalia.Android.Rtc.Video.IVideoController, IJavaObject, IDisposable
	{

		long VideoFrameSink {
			[global::Android.Runtime.Register ("getVideoFrameSink", "()J", "GetGetVideoFrameSinkHandler:Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternalInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// This Dispose has the same signature as IDisposable.Dispose. One public Dispose method in
		/// an implementing class therefore satisfies both, and it is also the method the Java
		/// dispose call reaches.
		/// </summary>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoControllerInternalInvoker, sinchaarBinding")]
		void Dispose ();
	}
}
