/*
 * Lets .NET code create and use a Java service-provider object built from five service objects,
 * and lets Java code reach .NET overrides of its getters. Every getter and Dispose look up their
 * Java method ID once and cache it in a static field. Each then calls the Java method virtually
 * when the runtime type is exactly DefaultServiceProvider, or non-virtually on ThresholdClass for
 * a .NET subclass. Each Register attribute names a handler that builds and caches a delegate; its
 * n_ method maps the Java this-pointer back to the managed object. The constructor must create the
 * Java peer first, since every call goes through Handle.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/serviceprovider/DefaultServiceProvider", DoNotGenerateAcw=true)]
	public class DefaultServiceProvider : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider {
		/// <summary>
		/// Shared by all instances: holds the Java class reference once class_ref has resolved it,
		/// and stays zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass store the class reference there, so
		/// later reads reuse it instead of repeating the lookup by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/serviceprovider/DefaultServiceProvider", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own method bodies the non-virtual branches call when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every getter and in Dispose: equality selects the plain
		/// virtual JNI call, and any .NET subclass selects the non-virtual call on ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultServiceProvider); }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; transfer says
		/// whether the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected DefaultServiceProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the five-argument Java constructor; it stays zero until the
		/// first construction of exactly this type.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/constructor[@name='DefaultServiceProvider' and count(parameter)=5 and parameter[1][@type='com.galvalia.android.rtc.internal.service.dispatcher.Dispatcher'] and parameter[2][@type='com.galvalia.android.rtc.internal.service.http.HttpService'] and parameter[3][@type='com.galvalia.android.rtc.internal.service.pubnub.PubSubClient'] and parameter[4][@type='com.galvalia.android.rtc.internal.service.crypto.CryptoService'] and parameter[5][@type='com.galvalia.android.rtc.internal.service.persistence.PersistenceService']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V", "")]
		public unsafe DefaultServiceProvider (global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher p0, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService p1, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient p2, global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService p3, global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, so returning
			// here avoids creating a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five stack slots, one per parameter in the order of the JNI signature: p0
				// Dispatcher through p4 PersistenceService. Reordering them would pass objects
				// into the wrong Java parameters.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// For a .NET subclass the Java class registered for GetType() must be created
				// instead of the base class. That is why this branch resolves the constructor by
				// type and signature rather than by the cached ID, then returns before the direct
				// path.
				if (GetType () != typeof (DefaultServiceProvider)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V", __args);
					return;
				}

				// Only the exact-type path reaches here, so the ID is always taken from this
				// class's own Java class.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;Lcom/galvalia/android/rtc/internal/service/http/HttpService;Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;)V");
				// SetHandle takes ownership of the new local reference before FinishCreateInstance
				// runs, because FinishCreateInstance reads Handle to invoke the Java constructor
				// on it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_service_dispatcher_Dispatcher_Lcom_galvalia_android_rtc_internal_service_http_HttpService_Lcom_galvalia_android_rtc_internal_service_pubnub_PubSubClient_Lcom_galvalia_android_rtc_internal_service_crypto_CryptoService_Lcom_galvalia_android_rtc_internal_service_persistence_PersistenceService_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getCryptoService; it stays null until
		/// GetGetCryptoServiceHandler first runs.
		/// </summary>
		static Delegate cb_getCryptoService;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CryptoService. It builds the wrapped delegate around
		/// n_GetCryptoService once and hands back the same one afterwards.
		/// </summary>
		static Delegate GetGetCryptoServiceHandler ()
		{
			if (cb_getCryptoService == null)
				cb_getCryptoService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptoService);
			return cb_getCryptoService;
		}

		/// <summary>
		/// Entry point for Java calls: finds the managed object for native__this without taking
		/// over its reference, then reads CryptoService so any .NET override runs. The result goes
		/// back as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetCryptoService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CryptoService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static cache of the getCryptoService method ID, shared by every instance because it is
		/// resolved on class_ref, not on each object's class.
		/// </summary>
		static IntPtr id_getCryptoService;
		/// <summary>
		/// Reads the crypto service from the Java object; a .NET subclass may override it, and Java
		/// calls then reach that override through n_GetCryptoService.
		/// </summary>
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService CryptoService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getCryptoService' and count(parameter)=0]"
			[Register ("getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;", "GetGetCryptoServiceHandler")]
			get {
				if (id_getCryptoService == IntPtr.Zero)
					id_getCryptoService = JNIEnv.GetMethodID (class_ref, "getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;");
				try {

					// Example: a subclass overrides CryptoService and calls base.CryptoService. A
					// virtual call would let Java dispatch back into the override through
					// n_GetCryptoService and loop, so the else branch calls the Java body
					// directly. TransferLocalRef hands the returned local reference to GetObject
					// to manage.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (JNIEnv.CallObjectMethod  (Handle, id_getCryptoService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily built delegate cache as cb_getCryptoService, here for Java calls to
		/// getDispatcher.
		/// </summary>
		static Delegate cb_getDispatcher;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Dispatcher; it creates the delegate around
		/// n_GetDispatcher on the first call and reuses it after.
		/// </summary>
		static Delegate GetGetDispatcherHandler ()
		{
			if (cb_getDispatcher == null)
				cb_getDispatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDispatcher);
			return cb_getDispatcher;
		}

		/// <summary>
		/// Maps the Java this-pointer to the managed object and returns its Dispatcher property as
		/// a fresh local reference, so .NET overrides answer Java callers.
		/// </summary>
		static IntPtr n_GetDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID cache for getDispatcher, filled on first read.
		/// </summary>
		static IntPtr id_getDispatcher;
		/// <summary>
		/// Returns the dispatcher held by the Java object, presumably the first constructor
		/// argument, through the same two call paths as CryptoService.
		/// </summary>
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher Dispatcher {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getDispatcher' and count(parameter)=0]"
			[Register ("getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;", "GetGetDispatcherHandler")]
			get {
				if (id_getDispatcher == IntPtr.Zero)
					id_getDispatcher = JNIEnv.GetMethodID (class_ref, "getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;");
				try {

					// Same split as CryptoService: the virtual call for the exact type, or the
					// non-virtual call on ThresholdClass so a subclass override calling base does
					// not recurse.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (JNIEnv.CallObjectMethod  (Handle, id_getDispatcher), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getHttpService; it stays null until its handler first
		/// runs.
		/// </summary>
		static Delegate cb_getHttpService;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on HttpService; it wraps n_GetHttpService once.
		/// </summary>
		static Delegate GetGetHttpServiceHandler ()
		{
			if (cb_getHttpService == null)
				cb_getHttpService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpService);
			return cb_getHttpService;
		}

		/// <summary>
		/// Routes a Java call for the HTTP service to the managed property and hands Java a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetHttpService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HttpService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID cache for getHttpService.
		/// </summary>
		static IntPtr id_getHttpService;
		/// <summary>
		/// Returns the HTTP service from the Java object, following the same lookup-then-call steps
		/// as the other getters.
		/// </summary>
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService HttpService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getHttpService' and count(parameter)=0]"
			[Register ("getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;", "GetGetHttpServiceHandler")]
			get {
				if (id_getHttpService == IntPtr.Zero)
					id_getHttpService = JNIEnv.GetMethodID (class_ref, "getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;");
				try {

					// Chooses the virtual or non-virtual JNI call by comparing GetType() with
					// ThresholdType, as in CryptoService.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (JNIEnv.CallObjectMethod  (Handle, id_getHttpService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getNativeServiceProvider.
		/// </summary>
		static Delegate cb_getNativeServiceProvider;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on NativeServiceProvider; it wraps
		/// n_GetNativeServiceProvider on first use.
		/// </summary>
		static Delegate GetGetNativeServiceProviderHandler ()
		{
			if (cb_getNativeServiceProvider == null)
				cb_getNativeServiceProvider = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeServiceProvider);
			return cb_getNativeServiceProvider;
		}

		/// <summary>
		/// Returns the managed NativeServiceProvider value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetNativeServiceProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NativeServiceProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID cache for getNativeServiceProvider.
		/// </summary>
		static IntPtr id_getNativeServiceProvider;
		/// <summary>
		/// Unlike the other getters, this one returns a concrete class rather than an interface.
		/// Its value is not among the constructor's five arguments, so the Java object supplies it
		/// itself.
		/// </summary>
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl NativeServiceProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getNativeServiceProvider' and count(parameter)=0]"
			[Register ("getNativeServiceProvider", "()Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;", "GetGetNativeServiceProviderHandler")]
			get {
				if (id_getNativeServiceProvider == IntPtr.Zero)
					id_getNativeServiceProvider = JNIEnv.GetMethodID (class_ref, "getNativeServiceProvider", "()Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;");
				try {

					// TransferLocalRef lets GetObject take over the returned local reference while
					// it finds or creates the managed wrapper for it.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl> (JNIEnv.CallObjectMethod  (Handle, id_getNativeServiceProvider), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeServiceProviderImpl> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNativeServiceProvider", "()Lcom/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getPersistenceService.
		/// </summary>
		static Delegate cb_getPersistenceService;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PersistenceService; it wraps n_GetPersistenceService
		/// once.
		/// </summary>
		static Delegate GetGetPersistenceServiceHandler ()
		{
			if (cb_getPersistenceService == null)
				cb_getPersistenceService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersistenceService);
			return cb_getPersistenceService;
		}

		/// <summary>
		/// Hands Java the managed PersistenceService value, so a .NET override answers Java-side
		/// callers.
		/// </summary>
		static IntPtr n_GetPersistenceService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PersistenceService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID cache for getPersistenceService.
		/// </summary>
		static IntPtr id_getPersistenceService;
		/// <summary>
		/// Returns the persistence service from the Java object through the shared
		/// virtual/non-virtual pattern.
		/// </summary>
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService PersistenceService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getPersistenceService' and count(parameter)=0]"
			[Register ("getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;", "GetGetPersistenceServiceHandler")]
			get {
				if (id_getPersistenceService == IntPtr.Zero)
					id_getPersistenceService = JNIEnv.GetMethodID (class_ref, "getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (JNIEnv.CallObjectMethod  (Handle, id_getPersistenceService), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to getPubSubClient.
		/// </summary>
		static Delegate cb_getPubSubClient;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PubSubClient; it creates the delegate around
		/// n_GetPubSubClient on first use.
		/// </summary>
		static Delegate GetGetPubSubClientHandler ()
		{
			if (cb_getPubSubClient == null)
				cb_getPubSubClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPubSubClient);
			return cb_getPubSubClient;
		}

		/// <summary>
		/// Reads the managed PubSubClient property for a Java caller and returns it as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PubSubClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID cache for getPubSubClient.
		/// </summary>
		static IntPtr id_getPubSubClient;
		/// <summary>
		/// Returns the publish/subscribe client from the Java object by the same steps as the other
		/// getters.
		/// </summary>
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient PubSubClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='getPubSubClient' and count(parameter)=0]"
			[Register ("getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;", "GetGetPubSubClientHandler")]
			get {
				if (id_getPubSubClient == IntPtr.Zero)
					id_getPubSubClient = JNIEnv.GetMethodID (class_ref, "getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;");
				try {

					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (JNIEnv.CallObjectMethod  (Handle, id_getPubSubClient), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls to dispose; it wraps an Action because the Java method
		/// returns nothing.
		/// </summary>
		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Dispose; it builds the delegate around n_Dispose on
		/// the first call.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Java-side calls to dispose land here and run the managed Dispose, so an override also
		/// sees disposal started from Java.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.DefaultServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Static method-ID cache for the Java dispose method, whose signature takes no arguments
		/// and returns void.
		/// </summary>
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/class[@name='DefaultServiceProvider']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// Dispose calls through Handle, so it must run while the Java peer is still bound to
			// this wrapper.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {

				// Same branch as the getters: for a subclass, a non-virtual call on ThresholdClass
				// keeps an override that calls base.Dispose from re-entering itself through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

	}
}
