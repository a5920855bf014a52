/*
 * Event data holding one ICall, set at construction and read through P0.
 */
namespace Com.Galvalia.Android.Rtc.Calling
{
	public class CallEndedEventArgs : System.EventArgs
	{
		private ICall p0;

		public CallEndedEventArgs(ICall p0)
		{
			this.p0 = p0;
		}
		public ICall P0
		{
			get
			{
				return p0;
			}
		}
	}
}
