/*
 * Lets the Java side signal, with no arguments, that a token refresh is needed. The implementer
 * decides how the refresh is carried out.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Fcm
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/fcm/TokenRefreshCallback", "", "Com.Galvalia.Android.Rtc.Internal.Client.Fcm.ITokenRefreshCallbackInvoker")]
	public interface ITokenRefreshCallback : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onTokenRefreshNeeded", "()V", "GetOnTokenRefreshNeededHandler:Com.Galvalia.Android.Rtc.Internal.Client.Fcm.ITokenRefreshCallbackInvoker, sinchaarBinding")]
		void OnTokenRefreshNeeded ();
	}
}
