/*
 * Binds the Java UserAgent interface. Getter-only properties expose its audio controller, call
 * client, messaging object, started flag and state. Methods start and stop it, start and stop a
 * broadcast listener, switch named capabilities on and off, and manage push data, push profiles
 * and configuration. Most methods return void. The listener given to SetEventListener declares
 * callbacks such as OnStarted, OnStartFailed and OnRegisterInstance, each taking an IUserAgent as
 * its first argument.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	[Register ("com/galvalia/android/rtc/internal/natives/jni/UserAgent", "", "Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker")]
	public interface IUserAgent : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Register sits on the get accessor because Java exposes only getAudioController; there is
		/// no setter to bind.
		/// </summary>
		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.AsyncAudioController AudioController {
			[Register ("getAudioController", "()Lcom/galvalia/android/rtc/internal/natives/jni/AsyncAudioController;", "GetGetAudioControllerHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
			get;
		}

		/// <summary>
		/// Returns the ICallClient interface even though the Java signature names the CallClient
		/// class; that object creates the Session values used by session callbacks.
		/// </summary>
		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient CallClient {
			[Register ("getCallClient", "()Lcom/galvalia/android/rtc/internal/natives/jni/CallClient;", "GetGetCallClientHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
			get;
		}

		/// <summary>
		/// The Java isStarted method returns a boolean (Z) and is bound as a read-only C# property.
		/// </summary>
		bool IsStarted {
			[Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
			get;
		}

		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging Messaging {
			[Register ("getMessaging", "()Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;", "GetGetMessagingHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
			get;
		}

		/// <summary>
		/// getState returns a UserAgentState object rather than a primitive, so the value is a
		/// bound Java object.
		/// </summary>
		unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.UserAgentState State {
			[Register ("getState", "()Lcom/galvalia/android/rtc/internal/natives/UserAgentState;", "GetGetStateHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
			get;
		}

		[Register ("deletePushData", "()V", "GetDeletePushDataHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void DeletePushData ();

		[Register ("disableCapability", "(Ljava/lang/String;)V", "GetDisableCapability_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void DisableCapability (string p0);

		/// <summary>
		/// The Java dispose method has the same C# name and signature as IDisposable.Dispose, which
		/// this interface also inherits, so a single public Dispose on an implementing class serves
		/// both.
		/// </summary>
		[Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void Dispose ();

		[Register ("doHouseKeeping", "()V", "GetDoHouseKeepingHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void DoHouseKeeping ();

		/// <summary>
		/// EnableCapability, DisableCapability and IsCapabilityEnabled all take one string; only
		/// IsCapabilityEnabled returns a value, a Java boolean.
		/// </summary>
		[Register ("enableCapability", "(Ljava/lang/String;)V", "GetEnableCapability_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void EnableCapability (string p0);

		/// <summary>
		/// Returns void. IUserAgentEventListener declares OnDestinationCapabilities and
		/// OnDestinationCapabilitiesFailed, which take two leading string parameters of the same
		/// shape.
		/// </summary>
		[Register ("getDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;)V", "GetGetDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void GetDestinationCapabilities (string p0, string p1);

		/// <summary>
		/// Takes a single java.lang.Object and returns void, per the trailing V in its signature.
		/// </summary>
		[Register ("getNativeVideoCapturer", "(Ljava/lang/Object;)V", "GetGetNativeVideoCapturer_Ljava_lang_Object_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void GetNativeVideoCapturer (global::Java.Lang.Object p0);

		[Register ("isCapabilityEnabled", "(Ljava/lang/String;)Z", "GetIsCapabilityEnabled_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe bool IsCapabilityEnabled (string p0);

		[Register ("refreshConfig", "()V", "GetRefreshConfigHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void RefreshConfig ();

		[Register ("resendFailedRequests", "()V", "GetResendFailedRequestsHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void ResendFailedRequests ();

		/// <summary>
		/// J in the signature is a Java long, passed through as a 64-bit C# long.
		/// </summary>
		[Register ("setApplicationContext", "(J)V", "GetSetApplicationContext_JHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetApplicationContext (long p0);

		/// <summary>
		/// Takes the IUserAgentEventListener declared in this namespace, whose start and
		/// registration callbacks receive an IUserAgent.
		/// </summary>
		[Register ("setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/UserAgentEventListener;)V", "GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetEventListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener p0);

		/// <summary>
		/// Two Java strings in and nothing out; OnNewPushProfileRequired on the event listener is
		/// the callback side of push-profile handling.
		/// </summary>
		[Register ("setManagedPushProfile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetManagedPushProfile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetManagedPushProfile (string p0, string p1);

		[Register ("setMediaHandover", "(Z)V", "GetSetMediaHandover_ZHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetMediaHandover (bool p0);

		/// <summary>
		/// A single Java int and no result.
		/// </summary>
		[Register ("setMinimumLogLevel", "(I)V", "GetSetMinimumLogLevel_IHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetMinimumLogLevel (int p0);

		/// <summary>
		/// [B maps a Java byte array to a managed byte[].
		/// </summary>
		[Register ("setPushData", "([B)V", "GetSetPushData_arrayBHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetPushData (byte[] p0);

		[Register ("setPushNotificationDisplayName", "(Ljava/lang/String;)V", "GetSetPushNotificationDisplayName_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetPushNotificationDisplayName (string p0);

		/// <summary>
		/// SetUseManagedPush and SetMediaHandover each take one Java boolean (Z) and return void.
		/// </summary>
		[Register ("setUseManagedPush", "(Z)V", "GetSetUseManagedPush_ZHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void SetUseManagedPush (bool p0);

		[Register ("start", "()V", "GetStartHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void Start ();

		[Register ("startBroadcastListener", "()V", "GetStartBroadcastListenerHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void StartBroadcastListener ();

		[Register ("stop", "()V", "GetStopHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void Stop ();

		[Register ("stopBroadcastListener", "()V", "GetStopBroadcastListenerHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void StopBroadcastListener ();

		[Register ("triggerNewPushProfileRequest", "()V", "GetTriggerNewPushProfileRequestHandler:Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgentInvoker, sinchaarBinding")]
		unsafe void TriggerNewPushProfileRequest ();

	}
}
