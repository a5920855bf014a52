/*
 * Declares the callbacks that Java code invokes on a listener as a call moves through its stages
 * (progressing, established and ended), plus a request to send push notifications. Each method
 * receives the call as an ICall. In a managed class that implements the interface, Java reaches
 * these methods through the handlers named in the Register attributes.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallListener", "", "Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker")]
	public interface ICallListener : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onCallEnded", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallEnded_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, sinchaarBinding")]
		void OnCallEnded (ICall p0);

		[global::Android.Runtime.Register ("onCallEstablished", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallEstablished_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, sinchaarBinding")]
		void OnCallEstablished (ICall p0);

		[global::Android.Runtime.Register ("onCallProgressing", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnCallProgressing_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, sinchaarBinding")]
		void OnCallProgressing (ICall p0);

		/// <summary>
		/// The second argument is a Java List, which arrives here as an IList of push pairs. The
		/// call itself comes first, as the JNI signature requires.
		/// </summary>
		[global::Android.Runtime.Register ("onShouldSendPushNotification", "(Lcom/galvalia/android/rtc/calling/Call;Ljava/util/List;)V", "GetOnShouldSendPushNotification_Lcom_galvalia_android_rtc_calling_Call_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Calling.ICallListenerInvoker, sinchaarBinding")]
		void OnShouldSendPushNotification (ICall p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.IPushPair> p1);
	}
}
