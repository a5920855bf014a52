/*
 * Reports the outcome of a capabilities fetch through one of two callbacks: success with a list of
 * capabilities, or failure with an error object. Both callbacks take a string as their first
 * argument.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/UserCapabilitiesCallback", "", "Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallbackInvoker")]
	public interface IUserCapabilitiesCallback : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onFetchFailed", "(Ljava/lang/String;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnFetchFailed_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallbackInvoker, sinchaarBinding")]
		void OnFetchFailed (string p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1);

		/// <summary>
		/// The Java List arrives as an IList of Capability. The signature does not rule out an
		/// empty list on success.
		/// </summary>
		[global::Android.Runtime.Register ("onFetchSuccess", "(Ljava/lang/String;Ljava/util/List;)V", "GetOnFetchSuccess_Ljava_lang_String_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.IUserCapabilitiesCallbackInvoker, sinchaarBinding")]
		void OnFetchSuccess (string p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Capability> p1);
	}
}
