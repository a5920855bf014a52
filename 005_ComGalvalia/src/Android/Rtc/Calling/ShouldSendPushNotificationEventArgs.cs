/*
 * Event data pairing an ICall with an IList of IPushPair, set at construction and read through P0
 * and P1.
 */
using System.Collections.Generic;

namespace Com.Galvalia.Android.Rtc.Calling
{
	public class ShouldSendPushNotificationEventArgs : System.EventArgs
	{
		private ICall p0;
		private IList<IPushPair> p1;

		public ShouldSendPushNotificationEventArgs(ICall p0, IList<IPushPair> p1)
		{
			this.p0 = p0;
			// The list is kept by reference, not copied, so later changes by the caller show
			// through P1.
			this.p1 = p1;
		}
		public ICall P0
		{
			get
			{
				return p0;
			}
		}
		public IList<IPushPair> P1
		{
			get
			{
				return p1;
			}
		}
	}
}
