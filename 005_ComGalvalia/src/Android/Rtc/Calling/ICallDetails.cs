/*
 * Exposes, as read-only properties, what a Java call-details object reports about one call: its
 * timing, duration, end cause, error and whether video was offered. Each getter is tied by its
 * Register attribute to a Java method name and a JNI return type, and a property read on a
 * Java-backed instance goes through the handler on the invoker class named in that attribute.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling
{
	/// <summary>
	/// A Java object that implements this interface but has no managed peer is wrapped in the
	/// invoker type named in the third argument.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallDetails", "", "Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker")]
	public interface ICallDetails : IJavaObject, IDisposable
	{

		int Duration {
			[global::Android.Runtime.Register ("getDuration", "()I", "GetGetDurationHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}

		CallEndCause EndCause {
			[global::Android.Runtime.Register ("getEndCause", "()Lcom/galvalia/android/rtc/calling/CallEndCause;", "GetGetEndCauseHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// The three time values are Java longs (signature J). The signature fixes only their type,
		/// not a unit or an epoch.
		/// </summary>
		long EndedTime {
			[global::Android.Runtime.Register ("getEndedTime", "()J", "GetGetEndedTimeHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}

		IGalvaliaError Error {
			[global::Android.Runtime.Register ("getError", "()Lcom/galvalia/android/rtc/GalvaliaError;", "GetGetErrorHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}

		long EstablishedTime {
			[global::Android.Runtime.Register ("getEstablishedTime", "()J", "GetGetEstablishedTimeHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}

		bool IsVideoOffered {
			[global::Android.Runtime.Register ("isVideoOffered", "()Z", "GetIsVideoOfferedHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}

		long StartedTime {
			[global::Android.Runtime.Register ("getStartedTime", "()J", "GetGetStartedTimeHandler:Com.Galvalia.Android.Rtc.Calling.ICallDetailsInvoker, sinchaarBinding")] get;
		}
	}
}
