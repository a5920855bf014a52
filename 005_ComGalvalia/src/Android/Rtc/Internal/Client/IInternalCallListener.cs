/*
 * Extends the public call listener with two extra callbacks: connection information for a given
 * call, and statistics reports delivered as an array. An implementation therefore has to handle
 * the four inherited call events as well as these two.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/InternalCallListener", "", "Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker")]
	public interface IInternalCallListener : global::Com.Galvalia.Android.Rtc.Calling.ICallListener, IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onConnectionInfo", "(Lcom/galvalia/android/rtc/calling/Call;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V", "GetOnConnectionInfo_Lcom_galvalia_android_rtc_calling_Call_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker, sinchaarBinding")]
		void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Calling.ICall p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1);

		/// <summary>
		/// The reports arrive as a managed array built from a Java array. This callback carries no
		/// call, so the arguments alone do not tell an implementer which call the reports belong
		/// to.
		/// </summary>
		[global::Android.Runtime.Register ("onStatisticReport", "([Lcom/galvalia/android/rtc/internal/natives/StatsReport;)V", "GetOnStatisticReport_arrayLcom_galvalia_android_rtc_internal_natives_StatsReport_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IInternalCallListenerInvoker, sinchaarBinding")]
		void OnStatisticReport (global::Com.Galvalia.Android.Rtc.Internal.Natives.StatsReport[] p0);
	}
}
