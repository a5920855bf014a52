/*
 * Wraps a Java object that implements the dispatcher interface so managed code can call its
 * dispatchOnMainThread. The constructor first checks the handle against the interface class. It
 * then keeps a global reference to the object's actual class; method IDs are resolved on that
 * class, and Dispose releases it. Outgoing calls are plain virtual JNI calls, while the n_ method
 * carries Java's call to a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.dispatcher']/interface[@name='Dispatcher']"
	[Register ("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher", DoNotGenerateAcw=true)]
	internal class IDispatcherInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. It is kept
		/// per instance because each wrapped object may have a different class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (IDispatcherInvoker); } }

		new public static global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle that is not an instance of the interface
		/// throws InvalidCastException naming its real class, so no wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.dispatcher.Dispatcher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global reference made in the constructor. Zeroing it afterwards keeps a
			// repeated Dispose from deleting it twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDispatcherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one and then
			// freed, so only the global reference outlives this constructor.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// An instance field, not a static, because the ID is resolved against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
#pragma warning disable 0169
		static Delegate cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
#pragma warning restore 0169
		static Delegate GetDispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_Handler ()
		{
			if (cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == null)
				cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_);
			return cb_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_;
		}

		static void n_DispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DispatchOnMainThread (p0);
		}

		public unsafe void DispatchOnMainThread (global::Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchable p0)
		{
			if (id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ == IntPtr.Zero)
				id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_ = JNIEnv.GetMethodID (class_ref, "dispatchOnMainThread", "(Lcom/galvalia/android/rtc/internal/natives/Dispatchable;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A plain virtual call, so the Java object's own implementation runs.
			JNIEnv.CallVoidMethod (Handle, id_dispatchOnMainThread_Lcom_galvalia_android_rtc_internal_natives_Dispatchable_, __args);
		}

		/// <summary>
		/// The interface class, used only by Validate and looked up once when the type is
		/// initialized.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/dispatcher/Dispatcher");
	}
}
