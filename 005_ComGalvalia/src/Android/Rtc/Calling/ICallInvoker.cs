using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	/// <java-name>
	/// com/galvalia/android/rtc/calling/Call
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/Call", DoNotGenerateAcw=true)]
	internal class ICallInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICall {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.Calling.ICall GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.Call"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
#pragma warning disable 0169
		static Delegate GetAddCallListener_Lcom_galvalia_android_rtc_calling_CallListener_Handler ()
		{
			if (cb_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ == null)
				cb_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCallListener_Lcom_galvalia_android_rtc_calling_CallListener_);
			return cb_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
		}

		static void n_AddCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICallListener p0 = global::Java.Lang.Object.GetObject<ICallListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddCallListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
		public unsafe void AddCallListener (ICallListener p0)
		{
			if (id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ == IntPtr.Zero)
				id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ = JNIEnv.GetMethodID (class_ref, "addCallListener", "(Lcom/galvalia/android/rtc/calling/CallListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_, __args);
		}

		static Delegate cb_answer;
#pragma warning disable 0169
		static Delegate GetAnswerHandler ()
		{
			if (cb_answer == null)
				cb_answer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Answer);
			return cb_answer;
		}

		static void n_Answer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Answer ();
		}
#pragma warning restore 0169

		IntPtr id_answer;
		public void Answer ()
		{
			if (id_answer == IntPtr.Zero)
				id_answer = JNIEnv.GetMethodID (class_ref, "answer", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_answer);
		}

		static Delegate cb_getCallId;
#pragma warning disable 0169
		static Delegate GetGetCallIdHandler ()
		{
			if (cb_getCallId == null)
				cb_getCallId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallId);
			return cb_getCallId;
		}

		static IntPtr n_GetCallId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CallId);
		}
#pragma warning restore 0169

		IntPtr id_getCallId;
		public string CallId {
			get {
				if (id_getCallId == IntPtr.Zero)
					id_getCallId = JNIEnv.GetMethodID (class_ref, "getCallId", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCallId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getDetails;
#pragma warning disable 0169
		static Delegate GetGetDetailsHandler ()
		{
			if (cb_getDetails == null)
				cb_getDetails = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDetails);
			return cb_getDetails;
		}

		static IntPtr n_GetDetails (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Details);
		}
#pragma warning restore 0169

		IntPtr id_getDetails;
		public ICallDetails Details {
			get {
				if (id_getDetails == IntPtr.Zero)
					id_getDetails = JNIEnv.GetMethodID (class_ref, "getDetails", "()Lcom/galvalia/android/rtc/calling/CallDetails;");
				ICallDetails __ret = global::Java.Lang.Object.GetObject<ICallDetails> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetails), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getDirection;
#pragma warning disable 0169
		static Delegate GetGetDirectionHandler ()
		{
			if (cb_getDirection == null)
				cb_getDirection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirection);
			return cb_getDirection;
		}

		static IntPtr n_GetDirection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Direction);
		}
#pragma warning restore 0169

		IntPtr id_getDirection;
		public CallDirection Direction {
			get {
				if (id_getDirection == IntPtr.Zero)
					id_getDirection = JNIEnv.GetMethodID (class_ref, "getDirection", "()Lcom/galvalia/android/rtc/calling/CallDirection;");
				CallDirection __ret = global::Java.Lang.Object.GetObject<CallDirection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDirection), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getHeaders;
#pragma warning disable 0169
		static Delegate GetGetHeadersHandler ()
		{
			if (cb_getHeaders == null)
				cb_getHeaders = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHeaders);
			return cb_getHeaders;
		}

		static IntPtr n_GetHeaders (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Headers);
		}
#pragma warning restore 0169

		IntPtr id_getHeaders;
		public System.Collections.Generic.IDictionary<string, string> Headers {
			get {
				if (id_getHeaders == IntPtr.Zero)
					id_getHeaders = JNIEnv.GetMethodID (class_ref, "getHeaders", "()Ljava/util/Map;");
				System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaders), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getRemoteUserId;
#pragma warning disable 0169
		static Delegate GetGetRemoteUserIdHandler ()
		{
			if (cb_getRemoteUserId == null)
				cb_getRemoteUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteUserId);
			return cb_getRemoteUserId;
		}

		static IntPtr n_GetRemoteUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RemoteUserId);
		}
#pragma warning restore 0169

		IntPtr id_getRemoteUserId;
		public string RemoteUserId {
			get {
				if (id_getRemoteUserId == IntPtr.Zero)
					id_getRemoteUserId = JNIEnv.GetMethodID (class_ref, "getRemoteUserId", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRemoteUserId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}
#pragma warning restore 0169

		IntPtr id_getState;
		public CallState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/galvalia/android/rtc/calling/CallState;");
				CallState __ret = global::Java.Lang.Object.GetObject<CallState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_hangup;
#pragma warning disable 0169
		static Delegate GetHangupHandler ()
		{
			if (cb_hangup == null)
				cb_hangup = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Hangup);
			return cb_hangup;
		}

		static void n_Hangup (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Hangup ();
		}
#pragma warning restore 0169

		IntPtr id_hangup;
		public void Hangup ()
		{
			if (id_hangup == IntPtr.Zero)
				id_hangup = JNIEnv.GetMethodID (class_ref, "hangup", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hangup);
		}

		static Delegate cb_pauseVideo;
#pragma warning disable 0169
		static Delegate GetPauseVideoHandler ()
		{
			if (cb_pauseVideo == null)
				cb_pauseVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_PauseVideo);
			return cb_pauseVideo;
		}

		static void n_PauseVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PauseVideo ();
		}
#pragma warning restore 0169

		IntPtr id_pauseVideo;
		public void PauseVideo ()
		{
			if (id_pauseVideo == IntPtr.Zero)
				id_pauseVideo = JNIEnv.GetMethodID (class_ref, "pauseVideo", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pauseVideo);
		}

		static Delegate cb_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
#pragma warning disable 0169
		static Delegate GetRemoveCallListener_Lcom_galvalia_android_rtc_calling_CallListener_Handler ()
		{
			if (cb_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ == null)
				cb_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCallListener_Lcom_galvalia_android_rtc_calling_CallListener_);
			return cb_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
		}

		static void n_RemoveCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICallListener p0 = global::Java.Lang.Object.GetObject<ICallListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCallListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
		public unsafe void RemoveCallListener (ICallListener p0)
		{
			if (id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ == IntPtr.Zero)
				id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ = JNIEnv.GetMethodID (class_ref, "removeCallListener", "(Lcom/galvalia/android/rtc/calling/CallListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_, __args);
		}

		static Delegate cb_resumeVideo;
#pragma warning disable 0169
		static Delegate GetResumeVideoHandler ()
		{
			if (cb_resumeVideo == null)
				cb_resumeVideo = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResumeVideo);
			return cb_resumeVideo;
		}

		static void n_ResumeVideo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResumeVideo ();
		}
#pragma warning restore 0169

		IntPtr id_resumeVideo;
		public void ResumeVideo ()
		{
			if (id_resumeVideo == IntPtr.Zero)
				id_resumeVideo = JNIEnv.GetMethodID (class_ref, "resumeVideo", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resumeVideo);
		}

		static Delegate cb_sendDTMF_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendDTMF_Ljava_lang_String_Handler ()
		{
			if (cb_sendDTMF_Ljava_lang_String_ == null)
				cb_sendDTMF_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendDTMF_Ljava_lang_String_);
			return cb_sendDTMF_Ljava_lang_String_;
		}

		static void n_SendDTMF_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICall __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SendDTMF (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendDTMF_Ljava_lang_String_;
		public unsafe void SendDTMF (string p0)
		{
			if (id_sendDTMF_Ljava_lang_String_ == IntPtr.Zero)
				id_sendDTMF_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendDTMF", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendDTMF_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/Call");
	}
}
