/*
 * Exposes a single setter that attaches an HTTP service observer to the client. The interface has
 * no matching getter, so the observer cannot be read back through it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/GalvaliaClientPrivate", "", "Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivateInvoker")]
	public interface IGalvaliaClientPrivate : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("setHttpServiceObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V", "GetSetHttpServiceObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler:Com.Galvalia.Android.Rtc.Internal.IGalvaliaClientPrivateInvoker, sinchaarBinding")]
		void SetHttpServiceObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0);
	}
}
