/*
 * Event data pairing an ICallClient with an ICall, set once at construction and read through P0
 * and P1.
 */
namespace Com.Galvalia.Android.Rtc.Calling
{
	public class CallClientEventArgs : System.EventArgs
	{
		private ICallClient p0;
		private ICall p1;

		public CallClientEventArgs(ICallClient p0, ICall p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public ICallClient P0
		{
			get
			{
				return p0;
			}
		}
		public ICall P1
		{
			get
			{
				return p1;
			}
		}
	}
}
