/*
 * Receives the result of a publish: success with one string, or failure with an int code followed
 * by two strings.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/PubPublisher", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisherInvoker")]
	public interface IPubPublisher : IJavaObject, IDisposable
	{

		/// <summary>
		/// The int comes first in the Java signature (I), before the two strings. Reordering the
		/// parameters would no longer match the registered JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("onPublishFailed", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnPublishFailed_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisherInvoker, sinchaarBinding")]
		void OnPublishFailed (int p0, string p1, string p2);

		[global::Android.Runtime.Register ("onPublishSuccess", "(Ljava/lang/String;)V", "GetOnPublishSuccess_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisherInvoker, sinchaarBinding")]
		void OnPublishSuccess (string p0);
	}
}
