/*
 * Extends the client listener with one extra notification callback, which passes the client and
 * two strings. An implementation must also provide the inherited client listener methods.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/InternalGalvaliaClientListener", "", "Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListenerInvoker")]
	public interface IInternalGalvaliaClientListener : global::Com.Galvalia.Android.Rtc.IGalvaliaClientListener, IJavaObject, IDisposable
	{

		/// <summary>
		/// The two strings have no stated meaning here. Only their order in the Java signature
		/// binds them to the Java method's parameters.
		/// </summary>
		[global::Android.Runtime.Register ("onNotification", "(Lcom/galvalia/android/rtc/GalvaliaClient;Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotification_Lcom_galvalia_android_rtc_GalvaliaClient_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalGalvaliaClientListenerInvoker, sinchaarBinding")]
		void OnNotification (global::Com.Galvalia.Android.Rtc.IGalvaliaClient p0, string p1, string p2);
	}
}
