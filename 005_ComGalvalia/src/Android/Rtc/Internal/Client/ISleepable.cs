/*
 * Abstracts a sleep operation that takes one Java long, leaving it to the implementation how the
 * wait is performed. The signature does not fix the unit of the argument.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/Sleepable", "", "Com.Galvalia.Android.Rtc.Internal.Client.ISleepableInvoker")]
	public interface ISleepable : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("sleep", "(J)V", "GetSleep_JHandler:Com.Galvalia.Android.Rtc.Internal.Client.ISleepableInvoker, sinchaarBinding")]
		void Sleep (long p0);
	}
}
