/*
 * Binds a Java observer with one callback, OnHttpRequestSent, which receives two strings and a
 * byte array and returns void; IHttpService.SetObserver accepts an object of this type.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http {

	[Register ("com/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver", "", "Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserverInvoker")]
	public interface IGalvaliaHttpServiceObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[Register ("onHttpRequestSent", "(Ljava/lang/String;Ljava/lang/String;[B)V", "GetOnHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayBHandler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserverInvoker, sinchaarBinding")]
		unsafe void OnHttpRequestSent (string p0, string p1, byte[] p2);

	}
}
