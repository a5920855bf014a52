/*
 * Declares the managed binding for the Java listener that a user agent reports to: log lines,
 * audio feature and config changes, destination capability results, push-profile requests,
 * notifications, registration, and start outcomes. IUserAgent.SetEventListener accepts an object
 * of this type. OnRegisterInstance, OnStartFailed and OnStarted hand an IUserAgent back as their
 * first argument, which links each callback to the agent that raised it. Every Register attribute
 * pairs a C# method with its Java name, JNI signature and handler on
 * IUserAgentEventListenerInvoker.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {

	[Register ("com/galvalia/android/rtc/internal/natives/UserAgentEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker")]
	public interface IUserAgentEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The signature (I, String, String) maps an int to p0 and two Java strings to p1 and p2,
		/// in that order, and returns void.
		/// </summary>
		[Register ("log", "(ILjava/lang/String;Ljava/lang/String;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void Log (int p0, string p1, string p2);

		/// <summary>
		/// IIZ: two Java ints followed by a boolean, delivered as p0, p1 and p2.
		/// </summary>
		[Register ("onAudioFeaturesChanged", "(IIZ)V", "GetOnAudioFeaturesChanged_IIZHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnAudioFeaturesChanged (int p0, int p1, bool p2);

		[Register ("onConfigChanged", "(Ljava/lang/String;)V", "GetOnConfigChanged_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnConfigChanged (string p0);

		/// <summary>
		/// The Java List reaches managed code as IList of string. OnDestinationCapabilitiesFailed
		/// takes the same two leading strings but has an IGalvaliaError where this method has the
		/// list.
		/// </summary>
		[Register ("onDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "GetOnDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnDestinationCapabilities (string p0, string p1, IList<string> p2);

		[Register ("onDestinationCapabilitiesFailed", "(Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnDestinationCapabilitiesFailed_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnDestinationCapabilitiesFailed (string p0, string p1, global::Com.Galvalia.Android.Rtc.IGalvaliaError p2);

		/// <summary>
		/// One string argument and no result; IUserAgent.TriggerNewPushProfileRequest and
		/// SetManagedPushProfile are the related calls on the agent side.
		/// </summary>
		[Register ("onNewPushProfileRequired", "(Ljava/lang/String;)V", "GetOnNewPushProfileRequired_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnNewPushProfileRequired (string p0);

		[Register ("onNotification", "(Ljava/lang/String;Ljava/lang/String;)V", "GetOnNotification_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnNotification (string p0, string p1);

		/// <summary>
		/// The JNI signature names the UserAgent and ClientRegistration classes, which this binding
		/// exposes as the IUserAgent and IClientRegistration interfaces.
		/// </summary>
		[Register ("onRegisterInstance", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Lcom/galvalia/android/rtc/ClientRegistration;)V", "GetOnRegisterInstance_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_ClientRegistration_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnRegisterInstance (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0, global::Com.Galvalia.Android.Rtc.IClientRegistration p1);

		/// <summary>
		/// Same leading IUserAgent as OnStarted, plus an error whose Java class GalvaliaError is
		/// exposed as IGalvaliaError.
		/// </summary>
		[Register ("onStartFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnStartFailed_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnStartFailed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0, global::Com.Galvalia.Android.Rtc.IGalvaliaError p1);

		[Register ("onStarted", "(Lcom/galvalia/android/rtc/internal/natives/jni/UserAgent;)V", "GetOnStarted_Lcom_galvalia_android_rtc_internal_natives_jni_UserAgent_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListenerInvoker, sinchaarBinding")]
		unsafe void OnStarted (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent p0);

	}
}
