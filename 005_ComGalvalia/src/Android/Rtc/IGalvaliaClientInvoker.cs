using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaClient
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaClient", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaClient {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.IGalvaliaClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
#pragma warning disable 0169
		static Delegate GetAddGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_Handler ()
		{
			if (cb_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ == null)
				cb_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_);
			return cb_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
		}

		static void n_AddGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGalvaliaClientListener p0 = global::Java.Lang.Object.GetObject<IGalvaliaClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddGalvaliaClientListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
		public unsafe void AddGalvaliaClientListener (IGalvaliaClientListener p0)
		{
			if (id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ == IntPtr.Zero)
				id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ = JNIEnv.GetMethodID (class_ref, "addGalvaliaClientListener", "(Lcom/galvalia/android/rtc/GalvaliaClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_, __args);
		}

		static Delegate cb_checkManifest;
#pragma warning disable 0169
		static Delegate GetCheckManifestHandler ()
		{
			if (cb_checkManifest == null)
				cb_checkManifest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckManifest);
			return cb_checkManifest;
		}

		static void n_CheckManifest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CheckManifest ();
		}
#pragma warning restore 0169

		IntPtr id_checkManifest;
		public void CheckManifest ()
		{
			if (id_checkManifest == IntPtr.Zero)
				id_checkManifest = JNIEnv.GetMethodID (class_ref, "checkManifest", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_checkManifest);
		}

		static Delegate cb_getAudioController;
#pragma warning disable 0169
		static Delegate GetGetAudioControllerHandler ()
		{
			if (cb_getAudioController == null)
				cb_getAudioController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioController);
			return cb_getAudioController;
		}

		static IntPtr n_GetAudioController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AudioController);
		}
#pragma warning restore 0169

		IntPtr id_getAudioController;
		public IAudioController AudioController {
			get {
				if (id_getAudioController == IntPtr.Zero)
					id_getAudioController = JNIEnv.GetMethodID (class_ref, "getAudioController", "()Lcom/galvalia/android/rtc/AudioController;");
				IAudioController __ret = global::Java.Lang.Object.GetObject<IAudioController> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAudioController), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getCallClient;
#pragma warning disable 0169
		static Delegate GetGetCallClientHandler ()
		{
			if (cb_getCallClient == null)
				cb_getCallClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallClient);
			return cb_getCallClient;
		}

		static IntPtr n_GetCallClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CallClient);
		}
#pragma warning restore 0169

		IntPtr id_getCallClient;
		public Com.Galvalia.Android.Rtc.Calling.ICallClient CallClient {
			get {
				if (id_getCallClient == IntPtr.Zero)
					id_getCallClient = JNIEnv.GetMethodID (class_ref, "getCallClient", "()Lcom/galvalia/android/rtc/calling/CallClient;");
				Com.Galvalia.Android.Rtc.Calling.ICallClient __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Calling.ICallClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCallClient), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getLocalUserId;
#pragma warning disable 0169
		static Delegate GetGetLocalUserIdHandler ()
		{
			if (cb_getLocalUserId == null)
				cb_getLocalUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalUserId);
			return cb_getLocalUserId;
		}

		static IntPtr n_GetLocalUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalUserId);
		}
#pragma warning restore 0169

		IntPtr id_getLocalUserId;
		public string LocalUserId {
			get {
				if (id_getLocalUserId == IntPtr.Zero)
					id_getLocalUserId = JNIEnv.GetMethodID (class_ref, "getLocalUserId", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocalUserId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getMessageClient;
#pragma warning disable 0169
		static Delegate GetGetMessageClientHandler ()
		{
			if (cb_getMessageClient == null)
				cb_getMessageClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageClient);
			return cb_getMessageClient;
		}

		static IntPtr n_GetMessageClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageClient);
		}
#pragma warning restore 0169

		IntPtr id_getMessageClient;
		public Com.Galvalia.Android.Rtc.Messaging.IMessageClient MessageClient {
			get {
				if (id_getMessageClient == IntPtr.Zero)
					id_getMessageClient = JNIEnv.GetMethodID (class_ref, "getMessageClient", "()Lcom/galvalia/android/rtc/messaging/MessageClient;");
				Com.Galvalia.Android.Rtc.Messaging.IMessageClient __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Messaging.IMessageClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageClient), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getVideoController;
#pragma warning disable 0169
		static Delegate GetGetVideoControllerHandler ()
		{
			if (cb_getVideoController == null)
				cb_getVideoController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVideoController);
			return cb_getVideoController;
		}

		static IntPtr n_GetVideoController (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoController);
		}
#pragma warning restore 0169

		IntPtr id_getVideoController;
		public Com.Galvalia.Android.Rtc.Video.IVideoController VideoController {
			get {
				if (id_getVideoController == IntPtr.Zero)
					id_getVideoController = JNIEnv.GetMethodID (class_ref, "getVideoController", "()Lcom/galvalia/android/rtc/video/VideoController;");
				Com.Galvalia.Android.Rtc.Video.IVideoController __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.IVideoController> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getVideoController), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_isStarted;
#pragma warning disable 0169
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarted;
		}
#pragma warning restore 0169

		IntPtr id_isStarted;
		public bool IsStarted {
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isStarted);
				return __ret;
			}
		}

		static Delegate cb_registerPushNotificationData_arrayB;
#pragma warning disable 0169
		static Delegate GetRegisterPushNotificationData_arrayBHandler ()
		{
			if (cb_registerPushNotificationData_arrayB == null)
				cb_registerPushNotificationData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterPushNotificationData_arrayB);
			return cb_registerPushNotificationData_arrayB;
		}

		static void n_RegisterPushNotificationData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.RegisterPushNotificationData (p0);
		}
#pragma warning restore 0169

		IntPtr id_registerPushNotificationData_arrayB;
		public unsafe void RegisterPushNotificationData (byte[] p0)
		{
			if (id_registerPushNotificationData_arrayB == IntPtr.Zero)
				id_registerPushNotificationData_arrayB = JNIEnv.GetMethodID (class_ref, "registerPushNotificationData", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_registerPushNotificationData_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_relayRemotePushNotificationPayload_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetRelayRemotePushNotificationPayload_Landroid_content_Intent_Handler ()
		{
			if (cb_relayRemotePushNotificationPayload_Landroid_content_Intent_ == null)
				cb_relayRemotePushNotificationPayload_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RelayRemotePushNotificationPayload_Landroid_content_Intent_);
			return cb_relayRemotePushNotificationPayload_Landroid_content_Intent_;
		}

		static IntPtr n_RelayRemotePushNotificationPayload_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RelayRemotePushNotificationPayload (p0));
		}
#pragma warning restore 0169

		IntPtr id_relayRemotePushNotificationPayload_Landroid_content_Intent_;
		public unsafe INotificationResult RelayRemotePushNotificationPayload (global::Android.Content.Intent p0)
		{
			if (id_relayRemotePushNotificationPayload_Landroid_content_Intent_ == IntPtr.Zero)
				id_relayRemotePushNotificationPayload_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "relayRemotePushNotificationPayload", "(Landroid/content/Intent;)Lcom/galvalia/android/rtc/NotificationResult;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			INotificationResult __ret = global::Java.Lang.Object.GetObject<INotificationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_relayRemotePushNotificationPayload_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_relayRemotePushNotificationPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRelayRemotePushNotificationPayload_Ljava_lang_String_Handler ()
		{
			if (cb_relayRemotePushNotificationPayload_Ljava_lang_String_ == null)
				cb_relayRemotePushNotificationPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RelayRemotePushNotificationPayload_Ljava_lang_String_);
			return cb_relayRemotePushNotificationPayload_Ljava_lang_String_;
		}

		static IntPtr n_RelayRemotePushNotificationPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RelayRemotePushNotificationPayload (p0));
		}
#pragma warning restore 0169

		IntPtr id_relayRemotePushNotificationPayload_Ljava_lang_String_;
		public unsafe INotificationResult RelayRemotePushNotificationPayload (string p0)
		{
			if (id_relayRemotePushNotificationPayload_Ljava_lang_String_ == IntPtr.Zero)
				id_relayRemotePushNotificationPayload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "relayRemotePushNotificationPayload", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/NotificationResult;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			INotificationResult __ret = global::Java.Lang.Object.GetObject<INotificationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_relayRemotePushNotificationPayload_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_relayRemotePushNotificationPayload_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetRelayRemotePushNotificationPayload_Ljava_util_Map_Handler ()
		{
			if (cb_relayRemotePushNotificationPayload_Ljava_util_Map_ == null)
				cb_relayRemotePushNotificationPayload_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RelayRemotePushNotificationPayload_Ljava_util_Map_);
			return cb_relayRemotePushNotificationPayload_Ljava_util_Map_;
		}

		static IntPtr n_RelayRemotePushNotificationPayload_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RelayRemotePushNotificationPayload (p0));
		}
#pragma warning restore 0169

		IntPtr id_relayRemotePushNotificationPayload_Ljava_util_Map_;
		public unsafe INotificationResult RelayRemotePushNotificationPayload (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_relayRemotePushNotificationPayload_Ljava_util_Map_ == IntPtr.Zero)
				id_relayRemotePushNotificationPayload_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "relayRemotePushNotificationPayload", "(Ljava/util/Map;)Lcom/galvalia/android/rtc/NotificationResult;");
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			INotificationResult __ret = global::Java.Lang.Object.GetObject<INotificationResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_relayRemotePushNotificationPayload_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
#pragma warning disable 0169
		static Delegate GetRemoveGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_Handler ()
		{
			if (cb_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ == null)
				cb_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_);
			return cb_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
		}

		static void n_RemoveGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IGalvaliaClientListener p0 = global::Java.Lang.Object.GetObject<IGalvaliaClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveGalvaliaClientListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_;
		public unsafe void RemoveGalvaliaClientListener (IGalvaliaClientListener p0)
		{
			if (id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ == IntPtr.Zero)
				id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_ = JNIEnv.GetMethodID (class_ref, "removeGalvaliaClientListener", "(Lcom/galvalia/android/rtc/GalvaliaClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeGalvaliaClientListener_Lcom_galvalia_android_rtc_GalvaliaClientListener_, __args);
		}

		static Delegate cb_setPushNotificationDisplayName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushNotificationDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setPushNotificationDisplayName_Ljava_lang_String_ == null)
				cb_setPushNotificationDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushNotificationDisplayName_Ljava_lang_String_);
			return cb_setPushNotificationDisplayName_Ljava_lang_String_;
		}

		static void n_SetPushNotificationDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationDisplayName (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPushNotificationDisplayName_Ljava_lang_String_;
		public unsafe void SetPushNotificationDisplayName (string p0)
		{
			if (id_setPushNotificationDisplayName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushNotificationDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationDisplayName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setPushNotificationDisplayName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setSupportActiveConnectionInBackground_Z;
#pragma warning disable 0169
		static Delegate GetSetSupportActiveConnectionInBackground_ZHandler ()
		{
			if (cb_setSupportActiveConnectionInBackground_Z == null)
				cb_setSupportActiveConnectionInBackground_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportActiveConnectionInBackground_Z);
			return cb_setSupportActiveConnectionInBackground_Z;
		}

		static void n_SetSupportActiveConnectionInBackground_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSupportActiveConnectionInBackground (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSupportActiveConnectionInBackground_Z;
		public unsafe void SetSupportActiveConnectionInBackground (bool p0)
		{
			if (id_setSupportActiveConnectionInBackground_Z == IntPtr.Zero)
				id_setSupportActiveConnectionInBackground_Z = JNIEnv.GetMethodID (class_ref, "setSupportActiveConnectionInBackground", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportActiveConnectionInBackground_Z, __args);
		}

		static Delegate cb_setSupportCalling_Z;
#pragma warning disable 0169
		static Delegate GetSetSupportCalling_ZHandler ()
		{
			if (cb_setSupportCalling_Z == null)
				cb_setSupportCalling_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportCalling_Z);
			return cb_setSupportCalling_Z;
		}

		static void n_SetSupportCalling_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSupportCalling (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSupportCalling_Z;
		public unsafe void SetSupportCalling (bool p0)
		{
			if (id_setSupportCalling_Z == IntPtr.Zero)
				id_setSupportCalling_Z = JNIEnv.GetMethodID (class_ref, "setSupportCalling", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportCalling_Z, __args);
		}

		static Delegate cb_setSupportManagedPush_Z;
#pragma warning disable 0169
		static Delegate GetSetSupportManagedPush_ZHandler ()
		{
			if (cb_setSupportManagedPush_Z == null)
				cb_setSupportManagedPush_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportManagedPush_Z);
			return cb_setSupportManagedPush_Z;
		}

		static void n_SetSupportManagedPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSupportManagedPush (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSupportManagedPush_Z;
		public unsafe void SetSupportManagedPush (bool p0)
		{
			if (id_setSupportManagedPush_Z == IntPtr.Zero)
				id_setSupportManagedPush_Z = JNIEnv.GetMethodID (class_ref, "setSupportManagedPush", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportManagedPush_Z, __args);
		}

		static Delegate cb_setSupportMessaging_Z;
#pragma warning disable 0169
		static Delegate GetSetSupportMessaging_ZHandler ()
		{
			if (cb_setSupportMessaging_Z == null)
				cb_setSupportMessaging_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportMessaging_Z);
			return cb_setSupportMessaging_Z;
		}

		static void n_SetSupportMessaging_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSupportMessaging (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSupportMessaging_Z;
		public unsafe void SetSupportMessaging (bool p0)
		{
			if (id_setSupportMessaging_Z == IntPtr.Zero)
				id_setSupportMessaging_Z = JNIEnv.GetMethodID (class_ref, "setSupportMessaging", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportMessaging_Z, __args);
		}

		static Delegate cb_setSupportPushNotifications_Z;
#pragma warning disable 0169
		static Delegate GetSetSupportPushNotifications_ZHandler ()
		{
			if (cb_setSupportPushNotifications_Z == null)
				cb_setSupportPushNotifications_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSupportPushNotifications_Z);
			return cb_setSupportPushNotifications_Z;
		}

		static void n_SetSupportPushNotifications_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSupportPushNotifications (p0);
		}
#pragma warning restore 0169

		IntPtr id_setSupportPushNotifications_Z;
		public unsafe void SetSupportPushNotifications (bool p0)
		{
			if (id_setSupportPushNotifications_Z == IntPtr.Zero)
				id_setSupportPushNotifications_Z = JNIEnv.GetMethodID (class_ref, "setSupportPushNotifications", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setSupportPushNotifications_Z, __args);
		}

		static Delegate cb_start;
#pragma warning disable 0169
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}
#pragma warning restore 0169

		IntPtr id_start;
		public void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_start);
		}

		static Delegate cb_startListeningOnActiveConnection;
#pragma warning disable 0169
		static Delegate GetStartListeningOnActiveConnectionHandler ()
		{
			if (cb_startListeningOnActiveConnection == null)
				cb_startListeningOnActiveConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartListeningOnActiveConnection);
			return cb_startListeningOnActiveConnection;
		}

		static void n_StartListeningOnActiveConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartListeningOnActiveConnection ();
		}
#pragma warning restore 0169

		IntPtr id_startListeningOnActiveConnection;
		public void StartListeningOnActiveConnection ()
		{
			if (id_startListeningOnActiveConnection == IntPtr.Zero)
				id_startListeningOnActiveConnection = JNIEnv.GetMethodID (class_ref, "startListeningOnActiveConnection", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_startListeningOnActiveConnection);
		}

		static Delegate cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stop);
		}

		static Delegate cb_stopListeningOnActiveConnection;
#pragma warning disable 0169
		static Delegate GetStopListeningOnActiveConnectionHandler ()
		{
			if (cb_stopListeningOnActiveConnection == null)
				cb_stopListeningOnActiveConnection = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopListeningOnActiveConnection);
			return cb_stopListeningOnActiveConnection;
		}

		static void n_StopListeningOnActiveConnection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopListeningOnActiveConnection ();
		}
#pragma warning restore 0169

		IntPtr id_stopListeningOnActiveConnection;
		public void StopListeningOnActiveConnection ()
		{
			if (id_stopListeningOnActiveConnection == IntPtr.Zero)
				id_stopListeningOnActiveConnection = JNIEnv.GetMethodID (class_ref, "stopListeningOnActiveConnection", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_stopListeningOnActiveConnection);
		}

		static Delegate cb_terminate;
#pragma warning disable 0169
		static Delegate GetTerminateHandler ()
		{
			if (cb_terminate == null)
				cb_terminate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Terminate);
			return cb_terminate;
		}

		static void n_Terminate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Terminate ();
		}
#pragma warning restore 0169

		IntPtr id_terminate;
		public void Terminate ()
		{
			if (id_terminate == IntPtr.Zero)
				id_terminate = JNIEnv.GetMethodID (class_ref, "terminate", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_terminate);
		}

		static Delegate cb_terminateGracefully;
#pragma warning disable 0169
		static Delegate GetTerminateGracefullyHandler ()
		{
			if (cb_terminateGracefully == null)
				cb_terminateGracefully = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TerminateGracefully);
			return cb_terminateGracefully;
		}

		static void n_TerminateGracefully (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TerminateGracefully ();
		}
#pragma warning restore 0169

		IntPtr id_terminateGracefully;
		public void TerminateGracefully ()
		{
			if (id_terminateGracefully == IntPtr.Zero)
				id_terminateGracefully = JNIEnv.GetMethodID (class_ref, "terminateGracefully", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_terminateGracefully);
		}

		static Delegate cb_unregisterManagedPush;
#pragma warning disable 0169
		static Delegate GetUnregisterManagedPushHandler ()
		{
			if (cb_unregisterManagedPush == null)
				cb_unregisterManagedPush = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterManagedPush);
			return cb_unregisterManagedPush;
		}

		static void n_UnregisterManagedPush (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterManagedPush ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterManagedPush;
		public void UnregisterManagedPush ()
		{
			if (id_unregisterManagedPush == IntPtr.Zero)
				id_unregisterManagedPush = JNIEnv.GetMethodID (class_ref, "unregisterManagedPush", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterManagedPush);
		}

		static Delegate cb_unregisterPushNotificationData;
#pragma warning disable 0169
		static Delegate GetUnregisterPushNotificationDataHandler ()
		{
			if (cb_unregisterPushNotificationData == null)
				cb_unregisterPushNotificationData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnregisterPushNotificationData);
			return cb_unregisterPushNotificationData;
		}

		static void n_UnregisterPushNotificationData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnregisterPushNotificationData ();
		}
#pragma warning restore 0169

		IntPtr id_unregisterPushNotificationData;
		public void UnregisterPushNotificationData ()
		{
			if (id_unregisterPushNotificationData == IntPtr.Zero)
				id_unregisterPushNotificationData = JNIEnv.GetMethodID (class_ref, "unregisterPushNotificationData", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unregisterPushNotificationData);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaClient");
	}
}
