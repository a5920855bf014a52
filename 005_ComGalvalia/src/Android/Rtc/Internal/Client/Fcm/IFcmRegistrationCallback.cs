/*
 * Receives a single success callback for a registration. The callback carries a persisted token
 * object and two strings, whose meanings are not stated in the interface.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Fcm
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/fcm/FcmRegistrationCallback", "", "Com.Galvalia.Android.Rtc.Internal.Client.Fcm.IFcmRegistrationCallbackInvoker")]
	public interface IFcmRegistrationCallback : IJavaObject, IDisposable
	{

		/// <summary>
		/// No failure method is declared, so an implementer hears through this interface only when
		/// registration succeeds.
		/// </summary>
		[global::Android.Runtime.Register ("onFcmRegistrationSucceeded", "(Lcom/galvalia/android/rtc/internal/client/fcm/PersistedToken;Ljava/lang/String;Ljava/lang/String;)V", "GetOnFcmRegistrationSucceeded_Lcom_galvalia_android_rtc_internal_client_fcm_PersistedToken_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.Fcm.IFcmRegistrationCallbackInvoker, sinchaarBinding")]
		void OnFcmRegistrationSucceeded (global::Com.Galvalia.Android.Rtc.Internal.Client.Fcm.PersistedToken p0, string p1, string p2);
	}
}
