using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/Dispatchable", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker")]
	public interface IDispatchable : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, zendaLix")]
		void Dispose ();

		[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, zendaLix")]
		void Invalidate ();

		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, zendaLix")]
		void Run ();
	}
}
