/*
 * Wraps a Java Call so managed code can answer, hang up, pause or resume video, send DTMF, add or
 * remove call listeners, and read the call's id, details, direction, headers, remote user and
 * state. Every member follows one pattern: look up the JNI method ID once against class_ref, the
 * global reference to the object's own class made in the constructor, then invoke it on the
 * wrapped handle. Arguments that need Java objects are converted first and their local references
 * freed after the call, while returned references are handed to the converting wrapper.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	/// <java-name>
	/// com/galvalia/android/rtc/calling/Call
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/Call", DoNotGenerateAcw=true)]
	internal class ICallInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICall {

		/// <summary>
		/// Per-instance global class reference; all the method ID fields below are instance fields
		/// because they are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Fails early with InvalidCastException when the Java object is not a Call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.Call"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Reset to zero after deletion so repeated disposal does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is made global for the object's lifetime,
			// and then the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
		public unsafe void AddCallListener (ICallListener p0)
		{
			if (id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ == IntPtr.Zero)
				id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ = JNIEnv.GetMethodID (class_ref, "addCallListener", "(Lcom/galvalia/android/rtc/calling/CallListener;)V");
			// One JValue slot on the stack holds the listener; new JValue(p0) passes the
			// listener's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_addCallListener_Lcom_galvalia_android_rtc_calling_CallListener_, __args);
		}

		IntPtr id_answer;
		public void Answer ()
		{
			if (id_answer == IntPtr.Zero)
				id_answer = JNIEnv.GetMethodID (class_ref, "answer", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_answer);
		}

		IntPtr id_getCallId;
		public string CallId {
			get {
				if (id_getCallId == IntPtr.Zero)
					id_getCallId = JNIEnv.GetMethodID (class_ref, "getCallId", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a .NET string and, because of
				// TransferLocalRef, frees the local reference.
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getCallId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getDetails;
		public ICallDetails Details {
			get {
				if (id_getDetails == IntPtr.Zero)
					id_getDetails = JNIEnv.GetMethodID (class_ref, "getDetails", "()Lcom/galvalia/android/rtc/calling/CallDetails;");
				// Wrapped with GetObject, and TransferLocalRef gives the wrapper the returned
				// local reference.
				ICallDetails __ret = global::Java.Lang.Object.GetObject<ICallDetails> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDetails), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getDirection;
		public CallDirection Direction {
			get {
				if (id_getDirection == IntPtr.Zero)
					id_getDirection = JNIEnv.GetMethodID (class_ref, "getDirection", "()Lcom/galvalia/android/rtc/calling/CallDirection;");
				// Returns the Java enum constant wrapped as CallDirection; a null result gives
				// null.
				CallDirection __ret = global::Java.Lang.Object.GetObject<CallDirection> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDirection), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getHeaders;
		public System.Collections.Generic.IDictionary<string, string> Headers {
			get {
				if (id_getHeaders == IntPtr.Zero)
					id_getHeaders = JNIEnv.GetMethodID (class_ref, "getHeaders", "()Ljava/util/Map;");
				// FromJniHandle presents the returned java.util.Map as an IDictionary of string
				// keys and values and takes over the local reference.
				System.Collections.Generic.IDictionary<string, string> __ret = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHeaders), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getRemoteUserId;
		public string RemoteUserId {
			get {
				if (id_getRemoteUserId == IntPtr.Zero)
					id_getRemoteUserId = JNIEnv.GetMethodID (class_ref, "getRemoteUserId", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getRemoteUserId), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getState;
		public CallState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/galvalia/android/rtc/calling/CallState;");
				CallState __ret = global::Java.Lang.Object.GetObject<CallState> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getState), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_hangup;
		public void Hangup ()
		{
			if (id_hangup == IntPtr.Zero)
				id_hangup = JNIEnv.GetMethodID (class_ref, "hangup", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_hangup);
		}

		IntPtr id_pauseVideo;
		public void PauseVideo ()
		{
			if (id_pauseVideo == IntPtr.Zero)
				id_pauseVideo = JNIEnv.GetMethodID (class_ref, "pauseVideo", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pauseVideo);
		}

		IntPtr id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_;
		public unsafe void RemoveCallListener (ICallListener p0)
		{
			if (id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ == IntPtr.Zero)
				id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_ = JNIEnv.GetMethodID (class_ref, "removeCallListener", "(Lcom/galvalia/android/rtc/calling/CallListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_removeCallListener_Lcom_galvalia_android_rtc_calling_CallListener_, __args);
		}

		IntPtr id_resumeVideo;
		public void ResumeVideo ()
		{
			if (id_resumeVideo == IntPtr.Zero)
				id_resumeVideo = JNIEnv.GetMethodID (class_ref, "resumeVideo", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resumeVideo);
		}

		IntPtr id_sendDTMF_Ljava_lang_String_;
		public unsafe void SendDTMF (string p0)
		{
			if (id_sendDTMF_Ljava_lang_String_ == IntPtr.Zero)
				id_sendDTMF_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendDTMF", "(Ljava/lang/String;)V");
			// The managed string is first turned into a Java string, and its local reference has
			// to be deleted after the call because the call does not take ownership of it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendDTMF_Ljava_lang_String_, __args);
			// Deleted only after CallVoidMethod returns, because the Java method reads the string
			// during the call.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Resolved once when the type is initialised, and used only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/Call");
	}
}
