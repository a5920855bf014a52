namespace Com.Galvalia.Android.Rtc.Messaging
{
	using System;
	
	/// <summary>
	///  EventArgs for the MessageClient.MessageDelivered event.
	/// </summary>
	public class MessageDeliveredEventArgs : EventArgs
	{
		private IMessageClient p0;
		private IMessageDeliveryInfo p1;
		
		/// <summary>
		///  Creates a MessageDeliveredEventArgs object.
		/// </summary>
		/// <param name = "p0"> MessageClient for the delivered message
		///  </param>
		/// <param name = "p1"> Delivery info for the message
		///  </param>
		public MessageDeliveredEventArgs(IMessageClient p0, IMessageDeliveryInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
		public IMessageClient P0
		{
			get
			{
				return p0;
			}

		}
		public IMessageDeliveryInfo P1
		{
			get
			{
				return p1;
			}

		}
	}
}
