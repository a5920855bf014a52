/*
 * Declares the .NET side of Java interfaces from the com.galvalia.android.rtc package, so C# code can
 * call them and implement them through the Android runtime bridge. Each member's Register
 * attribute pairs it with a Java method name and a JNI signature. The attribute also names a
 * handler on an invoker type in the sinchaarBinding assembly, which carries calls between the two
 * runtimes. IGalvaliaClient is the hub: its getters hand out the audio, call, message and video
 * controllers, and its relay methods return an INotificationResult. Listener interfaces such as
 * ILocalAudioListener are implemented in C# and passed in so Java can call back. All types extend
 * IJavaObject and IDisposable, so each instance stands for a Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime;
using Android.Runtime;
using Android.Views;
using Com.Galvalia.Android.Rtc.Calling;
using Com.Galvalia.Android.Rtc.Messaging;
using Com.Galvalia.Android.Rtc.Video;
using Java.Nio;

namespace Com.Galvalia.Android.Rtc
{
	/// <summary>
	/// The first argument must be the exact slash-separated Java type name, and an interface
	/// carries an empty signature. The third argument names the invoker class used to wrap a Java
	/// object of this type when it is handed to .NET.
	/// </summary>
	[Register ("com/galvalia/android/rtc/AudioController", "", "Com.Galvalia.Android.Rtc.IAudioControllerInvoker")]
	public interface IAudioController : IJavaObject, IDisposable
	{
		/// <summary>
		/// A "()V" signature means no arguments and a void return. The connector text before the
		/// colon names the invoker's handler getter, and the text after the comma names the
		/// assembly holding it, so renaming either breaks the link.
		/// </summary>
		[Register ("disableSpeaker", "()V", "GetDisableSpeakerHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, sinchaarBinding")]
		void DisableSpeaker ();

		[Register ("enableSpeaker", "()V", "GetEnableSpeakerHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, sinchaarBinding")]
		void EnableSpeaker ();

		[Register ("mute", "()V", "GetMuteHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, sinchaarBinding")]
		void Mute ();

		/// <summary>
		/// The listener is passed to Java as its peer object, so a C# implementation must be a
		/// Java-visible object for the SDK to call it back.
		/// </summary>
		[Register ("setLocalAudioListener", "(Lcom/galvalia/android/rtc/LocalAudioListener;)V", "GetSetLocalAudioListener_Lcom_galvalia_android_rtc_LocalAudioListener_Handler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, sinchaarBinding")]
		void SetLocalAudioListener (ILocalAudioListener p0);

		[Register ("unmute", "()V", "GetUnmuteHandler:Com.Galvalia.Android.Rtc.IAudioControllerInvoker, sinchaarBinding")]
		void Unmute ();
	}
	 
	[Register ("com/galvalia/android/rtc/ClientRegistration", "", "Com.Galvalia.Android.Rtc.IClientRegistrationInvoker")]
	public interface IClientRegistration : IJavaObject, IDisposable
	{
		/// <summary>
		/// "(Ljava/lang/String;J)V" takes a Java String and a Java long, which map to string and
		/// the 64-bit long here. Changing p1 to int would no longer match the signature.
		/// </summary>
		[Register ("register", "(Ljava/lang/String;J)V", "GetRegister_Ljava_lang_String_JHandler:Com.Galvalia.Android.Rtc.IClientRegistrationInvoker, sinchaarBinding")]
		void Register (string p0, long p1);

		[Register ("registerFailed", "()V", "GetRegisterFailedHandler:Com.Galvalia.Android.Rtc.IClientRegistrationInvoker, sinchaarBinding")]
		void RegisterFailed ();
	}
	 
	/// <summary>
	/// Java invokes these methods through the handlers named in each attribute, and those handlers
	/// forward the call to the C# implementation.
	/// </summary>
	[Register ("com/galvalia/android/rtc/LocalAudioListener", "", "Com.Galvalia.Android.Rtc.ILocalAudioListenerInvoker")]
	public interface ILocalAudioListener : IJavaObject, IDisposable
	{
		[Register ("onAudioBuffer", "(IILjava/nio/ByteBuffer;)V", "GetOnAudioBuffer_IILjava_nio_ByteBuffer_Handler:Com.Galvalia.Android.Rtc.ILocalAudioListenerInvoker, sinchaarBinding")]
		void OnAudioBuffer (int p0, int p1, ByteBuffer p2);

		[Register ("onAudioRecordingStarted", "(IIII)V", "GetOnAudioRecordingStarted_IIIIHandler:Com.Galvalia.Android.Rtc.ILocalAudioListenerInvoker, sinchaarBinding")]
		void OnAudioRecordingStarted (int p0, int p1, int p2, int p3);

		[Register ("onAudioRecordingStopped", "(I)V", "GetOnAudioRecordingStopped_IHandler:Com.Galvalia.Android.Rtc.ILocalAudioListenerInvoker, sinchaarBinding")]
		void OnAudioRecordingStopped (int p0);
	}
	 
	/// <summary>
	/// Every member is a read-only property because each Java method is a no-argument getter, so
	/// the Register attribute sits on the get accessor rather than on the property.
	/// </summary>
	[Register ("com/galvalia/android/rtc/NotificationResult", "", "Com.Galvalia.Android.Rtc.INotificationResultInvoker")]
	public interface INotificationResult : IJavaObject, IDisposable
	{
		/// <summary>
		/// The return type is an interface from the Calling namespace, so the Java object is
		/// wrapped through the invoker named in that interface's own registration.
		/// </summary>
		Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult CallResult {			
			[Register ("getCallResult", "()Lcom/galvalia/android/rtc/calling/CallNotificationResult;", "GetGetCallResultHandler:Com.Galvalia.Android.Rtc.INotificationResultInvoker, sinchaarBinding")] get;
		}

		string DisplayName {
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Com.Galvalia.Android.Rtc.INotificationResultInvoker, sinchaarBinding")] get;
		}

		Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResult MessageResult {
			[Register ("getMessageResult", "()Lcom/galvalia/android/rtc/messaging/MessageNotificationResult;", "GetGetMessageResultHandler:Com.Galvalia.Android.Rtc.INotificationResultInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// The "Z" return code is a Java boolean mapped to bool, and the is-prefixed Java getters
		/// surface as IsCall, IsMessage and IsValid.
		/// </summary>
		bool IsCall {
			[Register ("isCall", "()Z", "GetIsCallHandler:Com.Galvalia.Android.Rtc.INotificationResultInvoker, sinchaarBinding")] get;
		}

		bool IsMessage {
			[Register ("isMessage", "()Z", "GetIsMessageHandler:Com.Galvalia.Android.Rtc.INotificationResultInvoker, sinchaarBinding")] get;
		}

		bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Galvalia.Android.Rtc.INotificationResultInvoker, sinchaarBinding")] get;
		}
	}
	 
	[Register ("com/galvalia/android/rtc/PushPair", "", "Com.Galvalia.Android.Rtc.IPushPairInvoker")]
	public interface IPushPair : IJavaObject, IDisposable
	{
		string PushPayload {
			[Register ("getPushPayload", "()Ljava/lang/String;", "GetGetPushPayloadHandler:Com.Galvalia.Android.Rtc.IPushPairInvoker, sinchaarBinding")] get;
		}

		/// <summary>
		/// getPushData stays a method rather than a property. Its "()[B" signature returns a Java
		/// byte array that arrives as a managed byte[].
		/// </summary>
		[Register ("getPushData", "()[B", "GetGetPushDataHandler:Com.Galvalia.Android.Rtc.IPushPairInvoker, sinchaarBinding")]
		byte[] GetPushData ();
	}
	 
	[Register ("com/galvalia/android/rtc/GalvaliaClient", "", "Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker")]
	public interface IGalvaliaClient : IJavaObject, IDisposable
	{
		/// <summary>
		/// The get-prefixed Java getters and isStarted become properties here, while every other
		/// Java method stays a method with parameters named as they stand.
		/// </summary>
		IAudioController AudioController {
			[Register ("getAudioController", "()Lcom/galvalia/android/rtc/AudioController;", "GetGetAudioControllerHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")] get;
		}

		Com.Galvalia.Android.Rtc.Calling.ICallClient CallClient {
			[Register ("getCallClient", "()Lcom/galvalia/android/rtc/calling/CallClient;", "GetGetCallClientHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")] get;
		}

		bool IsStarted {
			[Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")] get;
		}

		string LocalUserId {
			[Register ("getLocalUserId", "()Ljava/lang/String;", "GetGetLocalUserIdHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")] get;
		}

		Com.Galvalia.Android.Rtc.Messaging.IMessageClient MessageClient {
			[Register ("getMessageClient", "()Lcom/galvalia/android/rtc/messaging/MessageClient;", "GetGetMessageClientHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")] get;
		}

		Com.Galvalia.Android.Rtc.Video.IVideoController VideoController {
			[Register ("getVideoController", "()Lcom/galvalia/android/rtc/video/VideoController;", "GetGetVideoControllerHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")] get;
		}

		[Register ("addGalvaliaClientListener", "(Lcom/galvalia/android/rtc/GalvaliaClientListener;)V", "GetAddGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void AddGalvaliaClientListener (IGalvaliaClientListener p0);

		[Register ("checkManifest", "()V", "GetCheckManifestHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void CheckManifest ();

		/// <summary>
		/// "([B)V" takes a Java byte array, which is converted from the managed byte[] for the
		/// call.
		/// </summary>
		[Register ("registerPushNotificationData", "([B)V", "GetRegisterPushNotificationData_arrayBHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void RegisterPushNotificationData (byte[] p0);

		/// <summary>
		/// Three overloads share the Java name relayRemotePushNotificationPayload and are told
		/// apart only by their JNI signatures and handler names. Each handler name must therefore
		/// stay unique.
		/// </summary>
		[Register ("relayRemotePushNotificationPayload", "(Landroid/content/Intent;)Lcom/galvalia/android/rtc/NotificationResult;", "GetRelayRemotePushNotificationPayload_Landroid_content_Intent_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		INotificationResult RelayRemotePushNotificationPayload (global::Android.Content.Intent p0);

		/// <summary>
		/// A java.util.Map parameter is surfaced as IDictionary&lt;string, string&gt;, so the
		/// dictionary is turned into a Java map before the call crosses over.
		/// </summary>
		[Register ("relayRemotePushNotificationPayload", "(Ljava/util/Map;)Lcom/galvalia/android/rtc/NotificationResult;", "GetRelayRemotePushNotificationPayload_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		INotificationResult RelayRemotePushNotificationPayload (global::System.Collections.Generic.IDictionary<string, string> p0);

		/// <summary>
		/// This overload accepts the payload as one string. All three overloads return the same
		/// INotificationResult type, so callers treat each overload's result alike.
		/// </summary>
		[Register ("relayRemotePushNotificationPayload", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/NotificationResult;", "GetRelayRemotePushNotificationPayload_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		INotificationResult RelayRemotePushNotificationPayload (string p0);

		[Register ("removeGalvaliaClientListener", "(Lcom/galvalia/android/rtc/GalvaliaClientListener;)V", "GetRemoveGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void RemoveGalvaliaClientListener (IGalvaliaClientListener p0);

		[Register ("setPushNotificationDisplayName", "(Ljava/lang/String;)V", "GetSetPushNotificationDisplayName_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void SetPushNotificationDisplayName (string p0);

		/// <summary>
		/// Each setSupport method takes one Java boolean ("Z") and returns void, mapping one-to-one
		/// onto its Java setter.
		/// </summary>
		[Register ("setSupportActiveConnectionInBackground", "(Z)V", "GetSetSupportActiveConnectionInBackground_ZHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void SetSupportActiveConnectionInBackground (bool p0);

		[Register ("setSupportCalling", "(Z)V", "GetSetSupportCalling_ZHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void SetSupportCalling (bool p0);

		[Register ("setSupportManagedPush", "(Z)V", "GetSetSupportManagedPush_ZHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void SetSupportManagedPush (bool p0);

		[Register ("setSupportMessaging", "(Z)V", "GetSetSupportMessaging_ZHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void SetSupportMessaging (bool p0);

		[Register ("setSupportPushNotifications", "(Z)V", "GetSetSupportPushNotifications_ZHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void SetSupportPushNotifications (bool p0);

		/// <summary>
		/// Start, Stop, Terminate and the listening calls all have the "()V" signature, so only
		/// their Java names tell them apart. Those names must match the SDK exactly, or the JNI
		/// method lookup fails at runtime.
		/// </summary>
		[Register ("start", "()V", "GetStartHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void Start ();

		[Register ("startListeningOnActiveConnection", "()V", "GetStartListeningOnActiveConnectionHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void StartListeningOnActiveConnection ();

		[Register ("stop", "()V", "GetStopHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void Stop ();

		[Register ("stopListeningOnActiveConnection", "()V", "GetStopListeningOnActiveConnectionHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void StopListeningOnActiveConnection ();

		[Register ("terminate", "()V", "GetTerminateHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void Terminate ();

		[Register ("terminateGracefully", "()V", "GetTerminateGracefullyHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void TerminateGracefully ();
		[Register ("unregisterManagedPush", "()V", "GetUnregisterManagedPushHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void UnregisterManagedPush ();

		/// <summary>
		/// Unlike registerPushNotificationData, which takes the byte array, this call takes no
		/// arguments and returns nothing.
		/// </summary>
		[Register ("unregisterPushNotificationData", "()V", "GetUnregisterPushNotificationDataHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientInvoker, sinchaarBinding")]
		void UnregisterPushNotificationData ();
	}
}
