/*
 * Wraps a Java client object behind IGalvaliaClient and turns each managed call into a JNI call on
 * the wrapped instance. The calls cover lifecycle (Start, Stop, Terminate), feature switches set
 * through boolean setters, listener registration, push-notification handling, and getters that
 * wrap sub-objects for audio, calling, messaging and video. Setup matches the builder wrapper:
 * Validate checks the handle against the Java client interface, the constructor keeps a global
 * reference to the object's runtime class, and each member resolves its method ID against that
 * class on first use. Local references made for arguments are freed after each call, and object
 * results are wrapped together with ownership of Java's local reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaClient", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaClient {

		/// <summary>
		/// Runtime class of the wrapped client, held as a global reference from construction until
		/// Dispose. Every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientInvoker); }
		}

		/// <summary>
		/// Called in the base-constructor argument list, so a mismatched handle throws before any
		/// wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the deletion makes repeated Dispose calls harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference returned here is local to the current JNI frame. It is promoted
			// to a global reference so later calls can resolve method IDs, and then the local one
			// is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
		public unsafe void AddGalvaliaClientListener (IGalvaliaClientListener p0)
		{
			// Each ID starts at zero and is resolved once per wrapper, on the first call; later
			// calls reuse the cached value.
			if (id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ == IntPtr.Zero)
				id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ = JNIEnv.GetMethodID (class_ref, "addGalvaliaClientListener", "(Lcom/galvalia/android/rtc/GalvaliaClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener goes to Java as an object reference. Nothing is converted or freed
			// here, so duplicate or null listeners are handled by the Java side.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_, __args);
		}

		IntPtr id_checkManifest;
		public void CheckManifest ()
		{
			if (id_checkManifest == IntPtr.Zero)
				id_checkManifest = JNIEnv.GetMethodID (class_ref, "checkManifest", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_checkManifest);
		}

		IntPtr id_getAudioController;
		public IAudioController AudioController {
			get {
				if (id_getAudioController == IntPtr.Zero)
					id_getAudioController = JNIEnv.GetMethodID (class_ref, "getAudioController", "()Lcom/galvalia/android/rtc/AudioController;");
				// Each read makes a new JNI call and wraps whatever Java returns. Only the method
				// ID is cached here, never the controller.
				IAudioController __ret = global::Java.Lang.Object.GetObject<IAudioController> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAudioController), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getCallClient;
		public Com.Galvalia.Android.Rtc.Calling.ICallClient CallClient {
			get {
				if (id_getCallClient == IntPtr.Zero)
					id_getCallClient = JNIEnv.GetMethodID (class_ref, "getCallClient", "()Lcom/galvalia/android/rtc/calling/CallClient;");
				// Same getter pattern; the Java result is wrapped as ICallClient, and a null
				// result yields null.
				Com.Galvalia.Android.Rtc.Calling.ICallClient __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICallClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCallClient), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getLocalUserId;
		public string LocalUserId {
			get {
				if (id_getLocalUserId == IntPtr.Zero)
					id_getLocalUserId = JNIEnv.GetMethodID (class_ref, "getLocalUserId", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a .NET string and releases the
				// local reference; a null Java string yields null.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocalUserId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getMessageClient;
		public Com.Galvalia.Android.Rtc.Messaging.IMessageClient MessageClient {
			get {
				if (id_getMessageClient == IntPtr.Zero)
					id_getMessageClient = JNIEnv.GetMethodID (class_ref, "getMessageClient", "()Lcom/galvalia/android/rtc/messaging/MessageClient;");
				Com.Galvalia.Android.Rtc.Messaging.IMessageClient __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageClient), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getVideoController;
		public Com.Galvalia.Android.Rtc.Video.IVideoController VideoController {
			get {
				if (id_getVideoController == IntPtr.Zero)
					id_getVideoController = JNIEnv.GetMethodID (class_ref, "getVideoController", "()Lcom/galvalia/android/rtc/video/VideoController;");
				Com.Galvalia.Android.Rtc.Video.IVideoController __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoController> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVideoController), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_isStarted;
		public bool IsStarted {
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				// The Java boolean comes back directly as a bool, so no reference is created or
				// freed.
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isStarted);
				return __ret;
			}
		}

		IntPtr id_registerPushNotificationData_arrayB;
		public unsafe void RegisterPushNotificationData (byte[] p0)
		{
			if (id_registerPushNotificationData_arrayB == IntPtr.Zero)
				id_registerPushNotificationData_arrayB = JNIEnv.GetMethodID (class_ref, "registerPushNotificationData", "([B)V");
			// NewArray copies the managed bytes into a new Java byte array; a null array goes to
			// Java as null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerPushNotificationData_arrayB, __args);
			// After the call, the Java array is copied back into p0, so any change Java made to it
			// reaches the caller. When p0 is null no array was created, so there is nothing to
			// copy or delete.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		IntPtr id_relayRemotePushNotificationPayload_Landroid_content_Intent_;
		/// <summary>
		/// This is one of three overloads that bind the same Java method name with an Intent, a
		/// string or a map. The signature string selects the Java overload, and each overload
		/// caches its own ID.
		/// </summary>
		public unsafe INotificationResult RelayRemotePushNotificationPayload (global::Android.Content.Intent p0)
		{
			if (id_relayRemotePushNotificationPayload_Landroid_content_Intent_ == IntPtr.Zero)
				id_relayRemotePushNotificationPayload_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "relayRemotePushNotificationPayload", "(Landroid/content/Intent;)Lcom/galvalia/android/rtc/NotificationResult;");
			JValue* __args = stackalloc JValue [1];
			// The Intent is already a Java object and is passed as is, so there is no local
			// reference to free.
			__args [0] = new JValue (p0);
			INotificationResult __ret = global::Java.Lang.Object.GetObject<INotificationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_relayRemotePushNotificationPayload_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_relayRemotePushNotificationPayload_Ljava_lang_String_;
		public unsafe INotificationResult RelayRemotePushNotificationPayload (string p0)
		{
			if (id_relayRemotePushNotificationPayload_Ljava_lang_String_ == IntPtr.Zero)
				id_relayRemotePushNotificationPayload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "relayRemotePushNotificationPayload", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/NotificationResult;");
			// A null string goes to Java as null; the local string reference is freed after the
			// result has been wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			INotificationResult __ret = global::Java.Lang.Object.GetObject<INotificationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_relayRemotePushNotificationPayload_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_relayRemotePushNotificationPayload_Ljava_util_Map_;
		public unsafe INotificationResult RelayRemotePushNotificationPayload (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_relayRemotePushNotificationPayload_Ljava_util_Map_ == IntPtr.Zero)
				id_relayRemotePushNotificationPayload_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "relayRemotePushNotificationPayload", "(Ljava/util/Map;)Lcom/galvalia/android/rtc/NotificationResult;");
			// ToLocalJniHandle produces a Java Map local reference from the dictionary, and it is
			// deleted after the call. For example, a dictionary holding a=1 and b=2 reaches Java
			// as a Map with those two entries.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			INotificationResult __ret = global::Java.Lang.Object.GetObject<INotificationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_relayRemotePushNotificationPayload_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
		public unsafe void RemoveGalvaliaClientListener (IGalvaliaClientListener p0)
		{
			if (id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ == IntPtr.Zero)
				id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ = JNIEnv.GetMethodID (class_ref, "removeGalvaliaClientListener", "(Lcom/galvalia/android/rtc/GalvaliaClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Mirrors AddGalvaliaClientListener: the listener is passed as a reference, and the
			// Java side decides what removing an unregistered one does.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_, __args);
		}

		IntPtr id_setPushNotificationDisplayName_Ljava_lang_String_;
		public unsafe void SetPushNotificationDisplayName (string p0)
		{
			if (id_setPushNotificationDisplayName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushNotificationDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationDisplayName", "(Ljava/lang/String;)V");
			// The display name becomes a Java string for the call and is freed afterwards; null
			// goes to Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPushNotificationDisplayName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		IntPtr id_setSupportActiveConnectionInBackground_Z;
		/// <summary>
		/// Each boolean setter packs p0 into a one-slot argument array as a JNI boolean. For
		/// example, SetSupportCalling(true) sends true as its only argument, and nothing needs
		/// freeing.
		/// </summary>
		public unsafe void SetSupportActiveConnectionInBackground (bool p0)
		{
			if (id_setSupportActiveConnectionInBackground_Z == IntPtr.Zero)
				id_setSupportActiveConnectionInBackground_Z = JNIEnv.GetMethodID (class_ref, "setSupportActiveConnectionInBackground", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportActiveConnectionInBackground_Z, __args);
		}

		IntPtr id_setSupportCalling_Z;
		public unsafe void SetSupportCalling (bool p0)
		{
			if (id_setSupportCalling_Z == IntPtr.Zero)
				id_setSupportCalling_Z = JNIEnv.GetMethodID (class_ref, "setSupportCalling", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportCalling_Z, __args);
		}

		IntPtr id_setSupportManagedPush_Z;
		public unsafe void SetSupportManagedPush (bool p0)
		{
			if (id_setSupportManagedPush_Z == IntPtr.Zero)
				id_setSupportManagedPush_Z = JNIEnv.GetMethodID (class_ref, "setSupportManagedPush", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportManagedPush_Z, __args);
		}

		IntPtr id_setSupportMessaging_Z;
		public unsafe void SetSupportMessaging (bool p0)
		{
			if (id_setSupportMessaging_Z == IntPtr.Zero)
				id_setSupportMessaging_Z = JNIEnv.GetMethodID (class_ref, "setSupportMessaging", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportMessaging_Z, __args);
		}

		IntPtr id_setSupportPushNotifications_Z;
		public unsafe void SetSupportPushNotifications (bool p0)
		{
			if (id_setSupportPushNotifications_Z == IntPtr.Zero)
				id_setSupportPushNotifications_Z = JNIEnv.GetMethodID (class_ref, "setSupportPushNotifications", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportPushNotifications_Z, __args);
		}

		IntPtr id_start;
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			// No-argument calls pass only the instance handle and the cached ID. Any required
			// order among start, stop and terminate is enforced by the Java side, not by this
			// wrapper.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start);
		}

		IntPtr id_startListeningOnActiveConnection;
		public void StartListeningOnActiveConnection ()
		{
			if (id_startListeningOnActiveConnection == IntPtr.Zero)
				id_startListeningOnActiveConnection = JNIEnv.GetMethodID (class_ref, "startListeningOnActiveConnection", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startListeningOnActiveConnection);
		}

		IntPtr id_stop;
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}

		IntPtr id_stopListeningOnActiveConnection;
		public void StopListeningOnActiveConnection ()
		{
			if (id_stopListeningOnActiveConnection == IntPtr.Zero)
				id_stopListeningOnActiveConnection = JNIEnv.GetMethodID (class_ref, "stopListeningOnActiveConnection", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopListeningOnActiveConnection);
		}

		IntPtr id_terminate;
		public void Terminate ()
		{
			if (id_terminate == IntPtr.Zero)
				id_terminate = JNIEnv.GetMethodID (class_ref, "terminate", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_terminate);
		}

		IntPtr id_terminateGracefully;
		public void TerminateGracefully ()
		{
			if (id_terminateGracefully == IntPtr.Zero)
				id_terminateGracefully = JNIEnv.GetMethodID (class_ref, "terminateGracefully", "()V");
			// Same no-argument pattern as Terminate, bound to a separate Java method with its own
			// cached ID.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_terminateGracefully);
		}

		IntPtr id_unregisterManagedPush;
		public void UnregisterManagedPush ()
		{
			if (id_unregisterManagedPush == IntPtr.Zero)
				id_unregisterManagedPush = JNIEnv.GetMethodID (class_ref, "unregisterManagedPush", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterManagedPush);
		}

		IntPtr id_unregisterPushNotificationData;
		public void UnregisterPushNotificationData ()
		{
			if (id_unregisterPushNotificationData == IntPtr.Zero)
				id_unregisterPushNotificationData = JNIEnv.GetMethodID (class_ref, "unregisterPushNotificationData", "()V");
			// Takes no argument, unlike RegisterPushNotificationData, so no array is created or
			// copied back.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterPushNotificationData);
		}

		/// <summary>
		/// Static reference to the Java client interface class, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaClient");
	}
}
