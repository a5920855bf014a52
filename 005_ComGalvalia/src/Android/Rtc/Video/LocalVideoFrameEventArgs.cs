using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {
	public  class LocalVideoFrameEventArgs : global::System.EventArgs {
		public LocalVideoFrameEventArgs (global::Android.Graphics.YuvImage p0, global::Com.Galvalia.Android.Rtc.Video.IProcessedVideoFrameListener p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Android.Graphics.YuvImage p0;
		public  global::Android.Graphics.YuvImage P0 {
			get { return p0; }
		}

		global::Com.Galvalia.Android.Rtc.Video.IProcessedVideoFrameListener p1;
		public  global::Com.Galvalia.Android.Rtc.Video.IProcessedVideoFrameListener P1 {
			get { return p1; }
		}
	}
}
