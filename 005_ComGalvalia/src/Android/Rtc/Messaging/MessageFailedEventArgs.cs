namespace Com.Galvalia.Android.Rtc.Messaging
{
	using System;
	
	/// <summary>
	///  EventArgs for the MessageClient.MessageFailed event.
	/// </summary>
	public class MessageFailedEventArgs : EventArgs
	{
		private IMessageClient p0;
		private IMessage p1;
		private IMessageFailureInfo p2;
		
		/// <summary>
		///  Creates a MessageFailedEventArgs object.
		/// </summary>
		/// <param name = "p0"> MessageClient for the failed message
		///  </param>
		/// <param name = "p1"> The message in question
		///  </param>
		/// <param name = "p2"> The reason the message failed
		///  </param>
		public MessageFailedEventArgs(IMessageClient p0, IMessage p1, IMessageFailureInfo p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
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
		public IMessageFailureInfo P2
		{
			get
			{
				return p2;
			}

		}
	}
}
