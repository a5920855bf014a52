/*
 * Event data carrying one processed YuvImage frame, set at construction and returned unchanged by
 * P0.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {
	public  class ProcessedVideoFrameEventArgs : global::System.EventArgs {
		public ProcessedVideoFrameEventArgs (global::Android.Graphics.YuvImage p0)
		{
			this.p0 = p0;
		}

		global::Android.Graphics.YuvImage p0;
		public  global::Android.Graphics.YuvImage P0 {
			get { return p0; }
		}
	}
}
