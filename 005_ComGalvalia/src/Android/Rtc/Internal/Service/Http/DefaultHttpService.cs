/*
 * Exposes a Java class to .NET through JNI so that managed code can construct it and call four of
 * its methods, and so that Java can call back into managed overrides of those methods. Each
 * managed method looks up its Java method ID once and caches it, packs any arguments into JValue
 * slots, and then calls the Java method. When the object's type is exactly DefaultHttpService, the
 * call is virtual. When the object is a managed subclass, the call goes non-virtually to this
 * class's Java implementation. The static n_ methods handle the opposite direction: they wrap the
 * Java receiver and arguments as managed objects and invoke the virtual managed method. The class
 * handle, method IDs and callback delegates are static caches shared by every instance.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http {
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
	/// produced for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService", DoNotGenerateAcw=true)]
	public class DefaultHttpService : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService {
		/// <summary>
		/// Stays zero until the first read of class_ref, which fills it through the ref parameter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the class reference in java_class_handle, so only the first read
		/// performs a lookup; new hides the base class members of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/http/DefaultHttpService", ref java_class_handle);
			}
		}

		/// <summary>
		/// Each method compares GetType() with ThresholdType and, for subclasses, calls
		/// non-virtually through this class. For example, for a subclass MyService, GetType() is
		/// MyService, which differs from ThresholdType, so calls from the subclass reach this Java
		/// class's implementation instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultHttpService); }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over the given JNI reference.
		/// </summary>
		protected DefaultHttpService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor ID for the exact type; subclasses never use it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/constructor[@name='DefaultHttpService' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public DefaultHttpService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this wrapper, and
			// creating another here would produce a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass needs a Java instance of its own peer type, so creation goes
				// by GetType() and the "()V" signature rather than by class_ref and id_ctor.
				if (GetType () != typeof (DefaultHttpService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Looked up once, then reused by every later construction of the exact type.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The handle is set from the allocation before FinishCreateInstance runs the Java
				// constructor; TransferLocalRef hands the local reference over to this wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Delegate created on first request and reused, so each later binding receives the same
		/// instance.
		/// </summary>
		static Delegate cb_cancelAllRequests;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on CancelAllRequests; that
		/// argument is how this handler is found for the Java-to-managed path.
		/// </summary>
		static Delegate GetCancelAllRequestsHandler ()
		{
			if (cb_cancelAllRequests == null)
				cb_cancelAllRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelAllRequests);
			return cb_cancelAllRequests;
		}

		/// <summary>
		/// DoNotTransfer leaves the reference owned by the Java caller; calling the virtual method
		/// lets a managed override receive calls that come from Java.
		/// </summary>
		static void n_CancelAllRequests (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelAllRequests ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on first call; it is used only for the virtual-call branch.
		/// </summary>
		static IntPtr id_cancelAllRequests;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='cancelAllRequests' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("cancelAllRequests", "()V", "GetCancelAllRequestsHandler")]
		public virtual void CancelAllRequests ()
		{
			// Lazy lookup: a zero value means the ID has not yet been looked up, and once it is
			// set the lookup is skipped.
			if (id_cancelAllRequests == IntPtr.Zero)
				id_cancelAllRequests = JNIEnv.GetMethodID (class_ref, "cancelAllRequests", "()V");
			try {
				// In the subclass branch the ID is looked up again on ThresholdClass on every call
				// and is not cached.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_cancelAllRequests);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cancelAllRequests", "()V"));
			} finally {
			}
		}

		static Delegate cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler ()
		{
			// Built once; the Func type arguments mirror the JNI parameters (env, this, String,
			// int, String, Map) and the object handle that is returned.
			if (cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == null)
				cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_);
			return cb_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Strings are copied into managed strings and the map is wrapped as an IDictionary before
		/// the virtual method runs. The result is then turned into a new local reference for the
		/// Java caller.
		/// </summary>
		static IntPtr n_CreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the caller still owns native_p3; the wrapper does not delete
			// that reference.
			global::System.Collections.Generic.IDictionary<string, string> p3 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest __ret = __this.CreateHttpRequest (p0, p1, p2, p3);
			// Returns a fresh local reference rather than the wrapper's own handle, so the managed
			// object keeps its reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='createHttpRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.util.Map']]"
		[global::Android.Runtime.RegisterAttribute ("createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;", "GetCreateHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest CreateHttpRequest (string p0, int p1, string p2, global::System.Collections.Generic.IDictionary<string, string> p3)
		{
			// Uses the same lazy caching rule as the other method IDs.
			if (id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;");
			// NewString and ToLocalJniHandle each create a local reference, and the finally block
			// deletes all three after the call whether it returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p3);
			try {
				// The slot order must match the Java signature (String, int, String, Map); a
				// mismatch passes wrong-typed values to Java.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest __ret;
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it is not deleted in the finally block.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (JNIEnv.CallObjectMethod  (Handle, id_createHttpRequest_Ljava_lang_String_ILjava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createHttpRequest", "(Ljava/lang/String;ILjava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/internal/natives/HttpRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only the argument references are freed here; the result's reference belongs to
				// __ret.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
#pragma warning disable 0169
		static Delegate GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler ()
		{
			if (cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == null)
				cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_);
			return cb_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership, and the Java caller keeps its
		/// references to them.
		/// </summary>
		static void n_SendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 and p1 are resolved to existing managed wrappers or new ones before the virtual
			// SendRequest runs, so overrides see managed types.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SendRequest (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.HttpRequest'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.HttpRequestCallback']]"
		[global::Android.Runtime.RegisterAttribute ("sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V", "GetSendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_Handler")]
		public virtual unsafe void SendRequest (global::Com.Galvalia.Android.Rtc.Internal.Natives.HttpRequest p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallback p1)
		{
			if (id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ == IntPtr.Zero)
				id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_ = JNIEnv.GetMethodID (class_ref, "sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V");
			try {
				// JValue built from Java objects uses their existing handles, so no local
				// references are created and the finally block has nothing to delete.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The same dispatch rule as the other methods applies: a virtual call for the
				// exact type, and a non-virtual call with a fresh ID lookup for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequest_Lcom_galvalia_android_rtc_internal_natives_HttpRequestCallback_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendRequest", "(Lcom/galvalia/android/rtc/internal/natives/HttpRequest;Lcom/galvalia/android/rtc/internal/natives/HttpRequestCallback;)V"), __args);
			} finally {
			}
		}

		static Delegate cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
#pragma warning disable 0169
		static Delegate GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler ()
		{
			if (cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == null)
				cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_);
			return cb_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		}

		/// <summary>
		/// The observer arrives as a Java reference and is wrapped as IGalvaliaHttpServiceObserver
		/// before reaching the managed SetObserver.
		/// </summary>
		static void n_SetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.DefaultHttpService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetObserver (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/class[@name='DefaultHttpService']/method[@name='setObserver' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.service.http.GalvaliaHttpServiceObserver']]"
		[global::Android.Runtime.RegisterAttribute ("setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V", "GetSetObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_Handler")]
		public virtual unsafe void SetObserver (global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver p0)
		{
			// The ID is cached on first use, like the other methods.
			if (id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ == IntPtr.Zero)
				id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_ = JNIEnv.GetMethodID (class_ref, "setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V");
			try {
				// A single slot holds the observer's existing handle; no local reference is
				// created, so there is nothing to free afterward.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The subclass branch calls this class's Java setObserver directly, so a managed
				// override that calls base does not re-enter itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setObserver_Lcom_galvalia_android_rtc_internal_service_http_GalvaliaHttpServiceObserver_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setObserver", "(Lcom/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver;)V"), __args);
			} finally {
			}
		}

	}
}
