using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker")]
	public interface IHttpRequestCallback : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetCompleted_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker, zendaLix")]
		void Completed (int p0, string p1, int p2, string p3, string p4);

		[global::Android.Runtime.Register ("exception", "(Ljava/lang/String;)V", "GetException_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker, zendaLix")]
		void Exception (string p0);
	}
}
