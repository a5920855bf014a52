/*
 * Event data holding one ICall; with no setter, P0 always returns the constructor's value.
 */
namespace Com.Galvalia.Android.Rtc.Calling
{
	public class CallProgressingEventArgs : System.EventArgs
	{
		private ICall p0;

		public CallProgressingEventArgs(ICall p0)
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
