/*
 * Binds the Java Dispatcher interface, whose single method passes an IDispatchable from the
 * natives namespace to the Java method dispatchOnMainThread and returns nothing.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher {

	[Register ("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher", "", "Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcherInvoker")]
	public interface IDispatcher : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[Register ("dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V", "GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcherInvoker, sinchaarBinding")]
		unsafe void DispatchOnMainThread (global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0);

	}
}
