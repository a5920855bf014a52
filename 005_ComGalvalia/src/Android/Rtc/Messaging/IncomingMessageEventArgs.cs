namespace Com.Galvalia.Android.Rtc.Messaging
{
	using System;
	
	/// <summary>
	///  EventArgs for the MessageClient.IncomingMessage event.
	/// </summary>
	public class IncomingMessageEventArgs : EventArgs
	{
		private IMessageClient p0;
		private IMessage p1;
		
		/// <summary>
        ///  Creates an IncomingMessageEventArgs object.
		/// </summary>
		/// <param name = "p0"> MessageClient for the incoming message
		///  </param>
		/// <param name = "p1"> The message
		///  </param>
		public IncomingMessageEventArgs(IMessageClient p0, IMessage p1)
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
		public IMessage P1
		{
			get
			{
				return p1;
			}

		}
	}
}
