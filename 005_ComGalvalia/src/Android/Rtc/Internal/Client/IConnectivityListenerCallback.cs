/*
 * Gives a connectivity listener one parameterless hook, bound to the Java method
 * resendFailedRequests. Through it the listener asks the implementer to retry requests that failed
 * earlier.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/ConnectivityListenerCallback", "", "Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallbackInvoker")]
	public interface IConnectivityListenerCallback : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("resendFailedRequests", "()V", "GetResendFailedRequestsHandler:Com.Galvalia.Android.Rtc.Internal.Client.IConnectivityListenerCallbackInvoker, sinchaarBinding")]
		void ResendFailedRequests ();
	}
}
