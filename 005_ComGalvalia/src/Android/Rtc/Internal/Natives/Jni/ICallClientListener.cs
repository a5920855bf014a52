/*
 * Declares the managed view of the Java listener interface, which has a single callback,
 * OnIncomingCall, receiving a Session. Register names the invoker type that wraps Java
 * implementations and the handler getter used for calls from Java into managed code.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	[Register ("com/galvalia/android/rtc/internal/natives/jni/CallClientListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListenerInvoker")]
	public interface ICallClientListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[Register ("onIncomingCall", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnIncomingCall_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListenerInvoker, sinchaarBinding")]
		unsafe void OnIncomingCall (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

	}
}
