/*
 * Wraps a Java object known only through the ServiceProvider interface so .NET code can call its
 * five service getters. The constructor first checks the handle with Validate, throwing
 * InvalidCastException on a mismatch. It then keeps a global reference to the object's runtime
 * class, on which each getter resolves its method ID once per instance. Dispose frees that global
 * reference before the base class releases the object. The static n_ methods serve the other
 * direction, turning a Java call into a read of the managed property.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.serviceprovider']/interface[@name='ServiceProvider']"
	[Register ("com/galvalia/android/rtc/internal/service/serviceprovider/ServiceProvider", DoNotGenerateAcw=true)]
	internal class IServiceProviderInvoker : global::Java.Lang.Object, IServiceProvider {

		/// <summary>
		/// Resolved once when the type is first used. Validate uses it only to test that a handle
		/// implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/serviceprovider/ServiceProvider");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface. It is per
		/// instance because two wrapped objects can have different classes.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the object's concrete class, so lookups go through the class that actually
		/// implements the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IServiceProviderInvoker); }
		}

		/// <summary>
		/// Returns an IServiceProvider for a raw handle by going through
		/// Java.Lang.Object.GetObject, with transfer passed along unchanged.
		/// </summary>
		public static IServiceProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IServiceProvider> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type is
		/// rejected before the wrapper takes ownership of it. The message names both the actual
		/// class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.serviceprovider.ServiceProvider"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose skips the delete;
		/// only then does the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is promoted to a global one, so it outlives
		/// this JNI call. The local copy is then deleted at once.
		/// </summary>
		public IServiceProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java calls to getCryptoService through the interface; it is built on
		/// first request.
		/// </summary>
		static Delegate cb_getCryptoService;
		static Delegate GetGetCryptoServiceHandler ()
		{
			if (cb_getCryptoService == null)
				cb_getCryptoService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCryptoService);
			return cb_getCryptoService;
		}

		/// <summary>
		/// Finds the managed IServiceProvider for native__this and returns its CryptoService as a
		/// new local reference for Java.
		/// </summary>
		static IntPtr n_GetCryptoService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CryptoService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static, because method IDs are resolved on this instance's
		/// class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_getCryptoService;
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService CryptoService {
			get {
				if (id_getCryptoService == IntPtr.Zero)
					id_getCryptoService = JNIEnv.GetMethodID (class_ref, "getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;");
				// Always a plain virtual call, so Java dispatches to whichever class implements
				// the interface. The returned local reference is handed to GetObject to manage.
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService> (JNIEnv.CallObjectMethod  (Handle, id_getCryptoService), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java calls to getDispatcher, built on first request.
		/// </summary>
		static Delegate cb_getDispatcher;
		static Delegate GetGetDispatcherHandler ()
		{
			if (cb_getDispatcher == null)
				cb_getDispatcher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDispatcher);
			return cb_getDispatcher;
		}

		/// <summary>
		/// Returns the managed Dispatcher property to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDispatcher (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dispatcher);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for getDispatcher, resolved against class_ref.
		/// </summary>
		IntPtr id_getDispatcher;
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher Dispatcher {
			get {
				if (id_getDispatcher == IntPtr.Zero)
					id_getDispatcher = JNIEnv.GetMethodID (class_ref, "getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;");
				// Virtual call on the wrapped object; GetObject takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (JNIEnv.CallObjectMethod  (Handle, id_getDispatcher), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java calls to getHttpService.
		/// </summary>
		static Delegate cb_getHttpService;
		static Delegate GetGetHttpServiceHandler ()
		{
			if (cb_getHttpService == null)
				cb_getHttpService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpService);
			return cb_getHttpService;
		}

		/// <summary>
		/// Routes a Java call for the HTTP service to the managed property.
		/// </summary>
		static IntPtr n_GetHttpService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HttpService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for getHttpService.
		/// </summary>
		IntPtr id_getHttpService;
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService HttpService {
			get {
				if (id_getHttpService == IntPtr.Zero)
					id_getHttpService = JNIEnv.GetMethodID (class_ref, "getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService> (JNIEnv.CallObjectMethod  (Handle, id_getHttpService), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java calls to getPersistenceService.
		/// </summary>
		static Delegate cb_getPersistenceService;
		static Delegate GetGetPersistenceServiceHandler ()
		{
			if (cb_getPersistenceService == null)
				cb_getPersistenceService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPersistenceService);
			return cb_getPersistenceService;
		}

		/// <summary>
		/// Hands Java the managed PersistenceService value as a new local reference.
		/// </summary>
		static IntPtr n_GetPersistenceService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PersistenceService);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for getPersistenceService.
		/// </summary>
		IntPtr id_getPersistenceService;
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService PersistenceService {
			get {
				if (id_getPersistenceService == IntPtr.Zero)
					id_getPersistenceService = JNIEnv.GetMethodID (class_ref, "getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService> (JNIEnv.CallObjectMethod  (Handle, id_getPersistenceService), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java calls to getPubSubClient.
		/// </summary>
		static Delegate cb_getPubSubClient;
		static Delegate GetGetPubSubClientHandler ()
		{
			if (cb_getPubSubClient == null)
				cb_getPubSubClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPubSubClient);
			return cb_getPubSubClient;
		}

		/// <summary>
		/// Returns the managed PubSubClient property to a Java caller.
		/// </summary>
		static IntPtr n_GetPubSubClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PubSubClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache for getPubSubClient.
		/// </summary>
		IntPtr id_getPubSubClient;
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient PubSubClient {
			get {
				if (id_getPubSubClient == IntPtr.Zero)
					id_getPubSubClient = JNIEnv.GetMethodID (class_ref, "getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;");
				// Same virtual call and reference hand-off as the other getters here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient> (JNIEnv.CallObjectMethod  (Handle, id_getPubSubClient), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
