/*
 * Wraps a Java object implementing the HTTP service interface and forwards four calls to it over
 * JNI: cancelAllRequests, createHttpRequest, sendRequest and setObserver. createHttpRequest turns
 * two strings, an int and a string map into a Java request, returned as a managed HttpRequest.
 * That request can then go to sendRequest with a callback. The constructor validates the handle
 * and holds a global reference to its class until Dispose. Method IDs are resolved on that class
 * at first use and cached per instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='HttpService']"
	[Register ("com/galvalia/android/rtc/internal/service/http/HttpService", DoNotGenerateAcw=true)]
	internal class IHttpServiceInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService {
		/// <summary>
		/// Global reference to the wrapped object's concrete class; every method ID below is looked
		/// up on it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (IHttpServiceInvoker); } }

		new public static global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle that is not an instance of the service interface, before the base
			// constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.http.HttpService"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and zeroed so that Dispose can run more than once without freeing the
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IHttpServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, so nothing
			// local leaks from the constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A per-instance cache, because the ID depends on this object's class_ref.
		/// </summary>
		IntPtr id_cancelAllRequests;
#pragma warning disable 0169
		static Delegate cb_cancelAllRequests;
#pragma warning restore 0169
		static Delegate GetCancelAllRequestsHandler ()
		{
			// The Java-callable delegate for cancelAllRequests is built on first request and
			// reused afterwards.
			if (cb_cancelAllRequests == null)
				cb_cancelAllRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAllRequests);
			return cb_cancelAllRequests;
		}

		/// <summary>
		/// Receives Java's call, borrows the receiver handle without owning it, and forwards to the
		/// managed implementation.
		/// </summary>
		static void n_CancelAllRequests (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAllRequests ();
		}

		public void CancelAllRequests ()
		{
			if (id_cancelAllRequests == IntPtr.Zero)
				id_cancelAllRequests = JNIEnv.GetMethodID (class_ref, "cancelAllRequests", "()V");
			// There are no arguments and no result, so nothing is marshalled or freed.
			JNIEnv.CallVoidMethod (Handle, id_cancelAllRequests);
		}

		IntPtr id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
#pragma warning restore 0169
		static Delegate GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
				cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
			return cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// This is the Java-to-managed path: both strings and the Java map become managed values,
		/// while p1 is a Java int and arrives unchanged.
		/// </summary>
		static IntPtr n_CreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The map is wrapped with DoNotTransfer because the Java caller still owns native_p3.
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which JNI returns to the
			// Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle ( __this.CreateHttpRequest (p0, p1, p2, p3));
			return __ret;
		}

		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest CreateHttpRequest (string p0, int p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3)
		{
			if (id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;");
			// Each of these three is a local reference owned by this method and freed only after
			// the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (native_p0);
			// The int goes into the argument array directly, so it needs no Java object and no
			// cleanup.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			// TransferLocalRef hands the returned local reference to the new HttpRequest wrapper,
			// which is why it is not deleted below.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (JNIEnv.CallObjectMethod  (Handle, id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			// Freed only after the Java call, which needs them for its whole duration.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
			return __ret;
		}

		IntPtr id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
#pragma warning disable 0169
		static Delegate cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
#pragma warning restore 0169
		static Delegate GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler ()
		{
			if (cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == null)
				cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_);
			return cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
		}

		/// <summary>
		/// Java sends a request through a managed service here. The request and callback handles
		/// are borrowed and wrapped, not owned.
		/// </summary>
		static void n_SendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest (p0, p1);
		}

		/// <summary>
		/// Both arguments are already Java-backed objects and go in by handle, so no local
		/// references are created or freed.
		/// </summary>
		public unsafe void SendRequest (global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1)
		{
			if (id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == IntPtr.Zero)
				id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_, __args);
		}

		IntPtr id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
#pragma warning disable 0169
		static Delegate cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
#pragma warning restore 0169
		static Delegate GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler ()
		{
			if (cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == null)
				cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_);
			return cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		}

		/// <summary>
		/// Java installs an observer on a managed service through here, borrowing the observer
		/// handle.
		/// </summary>
		static void n_SetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetObserver (p0);
		}

		/// <summary>
		/// The observer goes to Java by its handle, so no conversion or cleanup is needed.
		/// </summary>
		public unsafe void SetObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0)
		{
			if (id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == IntPtr.Zero)
				id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_, __args);
		}

		/// <summary>
		/// The interface class that Validate tests handles against, looked up once when the type is
		/// initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/http/HttpService");
	}
}
