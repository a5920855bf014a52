/*
 * Consumes the result of a history request. The object exposes the channel and subscribe key to
 * read from and receives the outcome through one of three callbacks. The result comes as two
 * string arrays plus two strings, as a single string array, or as a failure with no arguments.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker")]
	public interface IPubSubHistoryConsumer : IJavaObject, IDisposable
	{

		string Channel {
			[global::Android.Runtime.Register ("getChannel", "()Ljava/lang/String;", "GetGetChannelHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, sinchaarBinding")] get;
		}

		string SubscribeKey {
			[global::Android.Runtime.Register ("getSubscribeKey", "()Ljava/lang/String;", "GetGetSubscribeKeyHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// The two arrays are separate Java arrays, and nothing in the interface forces them to the
		/// same length. An implementation that pairs their entries by index should check the
		/// lengths first.
		/// </summary>
		[global::Android.Runtime.Register ("endHistoryGet", "([Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetEndHistoryGet_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, sinchaarBinding")]
		void EndHistoryGet (string[] p0, string[] p1, string p2, string p3);

		/// <summary>
		/// This variant carries only one array, so any data that the first callback passes in its
		/// second array and two trailing strings is absent here.
		/// </summary>
		[global::Android.Runtime.Register ("endHistoryGetWithoutTimestamps", "([Ljava/lang/String;)V", "GetEndHistoryGetWithoutTimestamps_arrayLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, sinchaarBinding")]
		void EndHistoryGetWithoutTimestamps (string[] p0);

		[global::Android.Runtime.Register ("failedHistoryGet", "()V", "GetFailedHistoryGetHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumerInvoker, sinchaarBinding")]
		void FailedHistoryGet ();
	}
}
