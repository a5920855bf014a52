/*
 * Binds the Java HttpService interface. CreateHttpRequest builds an HttpRequest from a string, an
 * int, a string and a string-to-string map. SendRequest takes that same HttpRequest type together
 * with an IHttpRequestCallback. SetObserver registers an IGalvaliaHttpServiceObserver, and
 * CancelAllRequests takes no arguments.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http {

	[Register ("com/galvalia/android/rtc/internal/service/http/HttpService", "", "Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker")]
	public interface IHttpService : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[Register ("cancelAllRequests", "()V", "GetCancelAllRequestsHandler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, sinchaarBinding")]
		unsafe void CancelAllRequests ();

		/// <summary>
		/// The Java Map parameter surfaces as IDictionary of string to string; its generic types
		/// come from the C# declaration, since the JNI signature names only java.util.Map.
		/// </summary>
		[Register ("createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;", "GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, sinchaarBinding")]
		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest CreateHttpRequest (string p0, int p1, string p2, IDictionary<string, string> p3);

		/// <summary>
		/// The signature names the HttpRequestCallback class, exposed here as the
		/// IHttpRequestCallback interface, and returns void.
		/// </summary>
		[Register ("sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", "GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, sinchaarBinding")]
		unsafe void SendRequest (global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1);

		[Register ("setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V", "GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpServiceInvoker, sinchaarBinding")]
		unsafe void SetObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0);

	}
}
