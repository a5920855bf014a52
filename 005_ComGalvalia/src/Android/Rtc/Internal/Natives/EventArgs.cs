/*
 * Holds the arguments of each IMessagingEventListener callback in an EventArgs subclass, one class
 * per callback, with the same parameter lists as OnIncomingMessage, OnMessageDelivered,
 * OnMessageFailed, OnMessageSent and OnShouldSendPushData. Each class takes its values in the
 * constructor and exposes them through getter-only properties P0 and, where present, P1. Nothing
 * is checked, so null arguments are kept as given.
 */
using Java.Lang;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;
using System;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	public class IncomingMessageEventArgs : EventArgs
	{
		private NativeMessage p0;

		public IncomingMessageEventArgs (NativeMessage p0)
		{
			this.p0 = p0;
		}

		public NativeMessage P0 {
			get { return p0; }
		}
	}

	public class MessageDeliveredEventArgs : EventArgs
	{
		private MessageInfo p0;

		public MessageDeliveredEventArgs (MessageInfo p0)
		{
			this.p0 = p0;
		}

		public MessageInfo P0 {
			get { return p0; }
		}
	}

	public class MessageFailedEventArgs : EventArgs
	{
		private NativeMessage p0;
		private MessageError p1;

		public MessageFailedEventArgs (NativeMessage p0, MessageError p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public NativeMessage P0 {
			get { return p0; }
		}

		public MessageError P1 {
			get { return p1; }
		}
	}

	public class MessageSentEventArgs : EventArgs
	{
		private NativeMessage p0;
		private MessageInfo p1;

		public MessageSentEventArgs (NativeMessage p0, MessageInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public NativeMessage P0 {
			get { return p0; }
		}

		public MessageInfo P1 {
			get { return p1; }
		}
	}

	public class ShouldSendPushDataEventArgs : EventArgs
	{
		private NativeMessage p0;
		/// <summary>
		/// The list reference is stored as passed, so later changes to that list by its owner show
		/// through P1.
		/// </summary>
		private IList<PushPayloadDataPair> p1;

		public ShouldSendPushDataEventArgs (NativeMessage p0, IList<PushPayloadDataPair> p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public NativeMessage P0 {
			get { return p0; }
		}

		public IList<PushPayloadDataPair> P1 {
			get { return p1; }
		}
	}
}
