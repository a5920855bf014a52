/*
 * Receives one callback, bound to the Java onVideoTrackAddedInternal, that carries a single Java
 * string. The interface does not say what the string contains or whether it can be null.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Video
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/video/VideoTrackListenerInternal", "", "Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternalInvoker")]
	public interface IVideoTrackListenerInternal : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onVideoTrackAddedInternal", "(Ljava/lang/String;)V", "GetOnVideoTrackAddedInternal_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.Video.IVideoTrackListenerInternalInvoker, sinchaarBinding")]
		void OnVideoTrackAddedInternal (string p0);
	}
}
