/*
 * Describes a subscriber that exposes the channels it listens to and its publish and subscribe
 * keys. It receives incoming data as three strings and a failure as one string. Java reads the
 * keys and channel list from the implementation and calls HandleData and HandleFailure on it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubSubscriber", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker")]
	public interface IPubSubscriber : IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java List of channel names is exposed as IList&lt;string&gt;. Nothing here states
		/// whether the list can be empty.
		/// </summary>
		global::System.Collections.Generic.IList<string> Channels {
			[global::Android.Runtime.Register ("getChannels", "()Ljava/util/List;", "GetGetChannelsHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, sinchaarBinding")] get;
		}

		string PublishKey {
			[global::Android.Runtime.Register ("getPublishKey", "()Ljava/lang/String;", "GetGetPublishKeyHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, sinchaarBinding")] get;
		}

		string SubscribeKey {
			[global::Android.Runtime.Register ("getSubscribeKey", "()Ljava/lang/String;", "GetGetSubscribeKeyHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, sinchaarBinding")] get;
		}

		[global::Android.Runtime.Register ("handleData", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetHandleData_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, sinchaarBinding")]
		void HandleData (string p0, string p1, string p2);

		[global::Android.Runtime.Register ("handleFailure", "(Ljava/lang/String;)V", "GetHandleFailure_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriberInvoker, sinchaarBinding")]
		void HandleFailure (string p0);
	}
}
