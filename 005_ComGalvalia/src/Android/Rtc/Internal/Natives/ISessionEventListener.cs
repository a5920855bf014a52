/*
 * Declares the managed binding for a Java callback interface through which a call session reports
 * events, with the Session object always passed first and any event data after it. Each Register
 * attribute ties a C# member to a Java method name and a JNI signature. It also names the
 * Get...Handler connector on ISessionEventListenerInvoker, which Java uses to reach a managed
 * implementation. The Session type here is the same one that ICallClient.CreateIncomingCall and
 * CreateOutgoingCall return, so callbacks and call creation deal in the same objects.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {

	/// <summary>
	/// The empty second argument and the invoker type in the third tell the binding which wrapper
	/// class to use when a Java object implementing this interface is handed to managed code.
	/// </summary>
	[Register ("com/galvalia/android/rtc/internal/natives/SessionEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker")]
	public interface ISessionEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The signature takes a Session and a Java array of StatsReport and ends in V (void), so
		/// the array arrives as a managed StatsReport[] and nothing is returned.
		/// </summary>
		[Register ("onCallStatistics", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;[Lcom/galvalia/android/rtc/internal/natives/StatsReport;)V", "GetOnCallStatistics_Lcom_galvalia_android_rtc_internal_natives_jni_Session_arrayLcom_galvalia_android_rtc_internal_natives_StatsReport_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnCallStatistics (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, StatsReport[] p1);

		/// <summary>
		/// A Session plus one ConnectionInfo object; both the Java and C# sides name the same
		/// class, so no interface mapping is involved.
		/// </summary>
		[Register ("onConnectionInfo", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Lcom/galvalia/android/rtc/internal/natives/ConnectionInfo;)V", "GetOnConnectionInfo_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Lcom_galvalia_android_rtc_internal_natives_ConnectionInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnConnectionInfo (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.ConnectionInfo p1);

		/// <summary>
		/// Takes only the Session and returns void; onProgressing, onTerminated, onTransferring,
		/// onVideoTrackPaused and onVideoTrackResumed share this same one-argument signature.
		/// </summary>
		[Register ("onEstablished", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnEstablished_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnEstablished (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		[Register ("onProgressing", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnProgressing_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnProgressing (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		/// <summary>
		/// The Java side declares a raw java.util.List, and the binding surfaces it as IList of
		/// IPushPair; the element type comes from the C# declaration, not from the JNI signature.
		/// </summary>
		[Register ("onPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Ljava/util/List;)V", "GetOnPushData_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, IList<global::Com.Galvalia.Android.Rtc.IPushPair> p1);

		[Register ("onSignalStrength", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;IIII)V", "GetOnSignalStrength_Lcom_galvalia_android_rtc_internal_natives_jni_Session_IIIIHandler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnSignalStrength (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, int p1, int p2, int p3, int p4);

		[Register ("onTerminated", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnTerminated_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnTerminated (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		/// <summary>
		/// Z maps the Java boolean to p1. The signature names the GalvaliaError and AccessNumber
		/// classes, while p2 is exposed as the IGalvaliaError interface.
		/// </summary>
		[Register ("onTransferCompleted", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;ZLcom/galvalia/android/rtc/GalvaliaError;Lcom/galvalia/android/rtc/internal/natives/AccessNumber;)V", "GetOnTransferCompleted_Lcom_galvalia_android_rtc_internal_natives_jni_Session_ZLcom_galvalia_android_rtc_GalvaliaError_Lcom_galvalia_android_rtc_internal_natives_AccessNumber_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnTransferCompleted (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, bool p1, global::Com.Galvalia.Android.Rtc.IGalvaliaError p2, global::Com.Galvalia.Android.Rtc.Internal.Natives.AccessNumber p3);

		[Register ("onTransferring", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnTransferring_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnTransferring (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		/// <summary>
		/// The second argument is a plain java.lang.Object on both sides, so an implementer must
		/// check its runtime type before using it.
		/// </summary>
		[Register ("onVideoTrackAdded", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;Ljava/lang/Object;)V", "GetOnVideoTrackAdded_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Ljava_lang_Object_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnVideoTrackAdded (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0, global::Java.Lang.Object p1);

		[Register ("onVideoTrackPaused", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnVideoTrackPaused_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnVideoTrackPaused (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

		[Register ("onVideoTrackResumed", "(Lcom/galvalia/android/rtc/internal/natives/jni/Session;)V", "GetOnVideoTrackResumed_Lcom_galvalia_android_rtc_internal_natives_jni_Session_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.ISessionEventListenerInvoker, sinchaarBinding")]
		unsafe void OnVideoTrackResumed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0);

	}
}
