/*
 * Binds the Java CallClient interface: two factory methods return Session objects for incoming and
 * outgoing calls, one method relays a push payload string, and SetListener installs an
 * ICallClientListener. IUserAgent.CallClient returns an object of this type, and the Session
 * objects it creates are the ones ISessionEventListener callbacks receive.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	[Register ("com/galvalia/android/rtc/internal/natives/jni/CallClient", "", "Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker")]
	public interface ICallClient : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Two strings and an int go in, and a Session comes back, since the signature ends in the
		/// Session class rather than V.
		/// </summary>
		[Register ("createIncomingCall", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/galvalia/android/rtc/internal/natives/jni/Session;", "GetCreateIncomingCall_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, sinchaarBinding")]
		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session CreateIncomingCall (string p0, string p1, int p2);

		/// <summary>
		/// Takes three strings, two Java String arrays that arrive as string[], and a trailing int,
		/// in that positional order, and returns a Session.
		/// </summary>
		[Register ("createOutgoingCall", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;I)Lcom/galvalia/android/rtc/internal/natives/jni/Session;", "GetCreateOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_IHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, sinchaarBinding")]
		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session CreateOutgoingCall (string p0, string p1, string p2, string[] p3, string[] p4, int p5);

		[Register ("relayPushNotificationPayload", "(Ljava/lang/String;)V", "GetRelayPushNotificationPayload_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, sinchaarBinding")]
		unsafe void RelayPushNotificationPayload (string p0);

		/// <summary>
		/// The Java parameter type is the CallClientListener class, exposed here as the
		/// ICallClientListener interface.
		/// </summary>
		[Register ("setListener", "(Lcom/galvalia/android/rtc/internal/natives/jni/CallClientListener;)V", "GetSetListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientInvoker, sinchaarBinding")]
		unsafe void SetListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener p0);

	}
}
