/*
 * Reads the result of handling a call notification: the call id, the remote user id, a set of
 * string headers, and flags for cancellation, timeout and offered video. Every member is a getter
 * bound to a Java method, so each value is read from the Java object behind the interface.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallNotificationResult", "", "Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker")]
	public interface ICallNotificationResult : IJavaObject, IDisposable
	{

		string CallId {
			[global::Android.Runtime.Register ("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// The java.util.Map is exposed as an IDictionary with string keys and string values.
		/// Nothing here limits which header names can appear.
		/// </summary>
		global::System.Collections.Generic.IDictionary<string, string> Headers {
			[global::Android.Runtime.Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// The canceled and timed-out flags are independent booleans, and the interface does not
		/// promise that at most one of them is true.
		/// </summary>
		bool IsCallCanceled {
			[global::Android.Runtime.Register ("isCallCanceled", "()Z", "GetIsCallCanceledHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, sinchaarBinding")] get;
		}

		bool IsTimedOut {
			[global::Android.Runtime.Register ("isTimedOut", "()Z", "GetIsTimedOutHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, sinchaarBinding")] get;
		}

		bool IsVideoOffered {
			[global::Android.Runtime.Register ("isVideoOffered", "()Z", "GetIsVideoOfferedHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, sinchaarBinding")] get;
		}

		string RemoteUserId {
			[global::Android.Runtime.Register ("getRemoteUserId", "()Ljava/lang/String;", "GetGetRemoteUserIdHandler:Com.Galvalia.Android.Rtc.Calling.ICallNotificationResultInvoker, sinchaarBinding")] get;
		}
	}
}
