/*
 * EventArgs for local video frames, built from a YuvImage and an IProcessedVideoFrameListener.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {
	public  class LocalVideoFrameEventArgs : global::System.EventArgs {
		public LocalVideoFrameEventArgs (global::Android.Graphics.YuvImage p0, global::Com.Galvalia.Android.Rtc.Video.IProcessedVideoFrameListener p1)
		{
		}
	}
}
