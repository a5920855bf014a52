/*
 * Lets managed code call createCallback on a Java object that implements the
 * CallbackHandlerFactory interface through JNI, and passes Java-side calls of that method on to a
 * managed implementation. The constructor checks the handle's class and keeps a global reference
 * to the object's runtime class, which the method lookup uses and Dispose releases. The native
 * delegate and the method ID are each looked up once and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/CallbackHandlerFactory", DoNotGenerateAcw=true)]
	internal class ICallbackHandlerFactoryInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactory {
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/CallbackHandlerFactory");
		IntPtr class_ref;

		public static new ICallbackHandlerFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallbackHandlerFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs before the base constructor, so a handle to an object that is not an
			// instance of the interface class is rejected with InvalidCastException and is never
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.pubnub.CallbackHandlerFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is a global reference owned by this instance; zeroing it after deletion
			// keeps a repeated Dispose from deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallbackHandlerFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallbackHandlerFactoryInvoker); }
		}

		static Delegate cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
#pragma warning disable 0169
		static Delegate GetCreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler ()
		{
			// The wrapped delegate is created on first request and kept in a static field, so one
			// delegate stays referenced for every later callback.
			if (cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == null)
				cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_);
			return cb_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
		}

		/// <summary>
		/// Entry point for calls from Java: both handles are resolved to managed objects without
		/// taking ownership, then the call goes to the managed CreateCallback.
		/// </summary>
		static void n_CreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactory __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateCallback (p0);
		}
#pragma warning restore 0169

		IntPtr id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_;
		public unsafe void CreateCallback (global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p0)
		{
			// The method ID is resolved against this object's own class on the first call and
			// reused by later calls on the same instance.
			if (id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ == IntPtr.Zero)
				id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_ = JNIEnv.GetMethodID (class_ref, "createCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V");
			// Room for the single argument is allocated on the stack, so a call allocates no heap
			// memory for its arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_createCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_, __args);
		}

	}
}
