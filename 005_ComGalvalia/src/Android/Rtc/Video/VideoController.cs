/*
 * Wraps a Java object that implements the VideoController interface so managed code can drive it
 * through JNI, and provides static callback entry points that let Java calls reach a managed
 * IVideoController. The constructor first checks the handle against the interface class. It then
 * pins the object's own runtime class as a global reference, which every method-ID lookup uses
 * until Dispose releases it. Each outgoing call resolves and caches a method ID by name and JNI
 * signature on first use, packs its arguments into a stack-allocated JValue array and calls the
 * Java method. Each incoming n_ method resolves the managed target without taking ownership of the
 * handle and forwards the call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvalia.Android.Rtc.Video
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoController']"
    [global::Android.Runtime.Register("com/galvalia/android/rtc/video/VideoController", DoNotGenerateAcw=true)]
    internal class IVideoControllerInvoker : global::Java.Lang.Object, IVideoController {

		/// <summary>
		/// Resolved once when the type is initialised. It is used only by Validate, to check that
		/// an incoming handle implements the interface, and never for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoController");

		/// <summary>
		/// The base class is given the per-instance class_ref, which is the object's actual runtime
		/// class, rather than the static interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoControllerInvoker); }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor creates it and
		/// Dispose releases it. Every GetMethodID call in this class resolves against it, so it
		/// must stay valid while any method is called.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a handle through Java.Lang.Object.GetObject. The
		/// transfer argument decides whether that call takes ownership of the handle's reference.
		/// </summary>
		public static new IVideoController GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoController> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument. A handle of the wrong type therefore throws
		/// InvalidCastException before the base takes ownership of it and before any class
		/// reference is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoController"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference before the base releases the object handle. The field is
		/// then reset, so a repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoControllerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only during the current JNI
			// frame. It is promoted to a global reference for later calls, and the local one is
			// deleted in finally, even when NewGlobalRef throws.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			try {
				class_ref = JNIEnv.NewGlobalRef (local_ref);
			} finally {
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getCaptureDevicePosition. It is created on
		/// the first request and reused afterwards.
		/// </summary>
		static Delegate cb_getCaptureDevicePosition;
#pragma warning disable 0169
		static Delegate GetGetCaptureDevicePositionHandler ()
		{
			if (cb_getCaptureDevicePosition == null)
				cb_getCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCaptureDevicePosition);
			return cb_getCaptureDevicePosition;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. It looks up the managed object behind
		/// native__this with DoNotTransfer, so the caller keeps ownership of that reference, and
		/// returns the property value.
		/// </summary>
		static int n_GetCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CaptureDevicePosition;
		}
#pragma warning restore 0169

		static Delegate cb_setCaptureDevicePosition_I;
#pragma warning disable 0169
		static Delegate GetSetCaptureDevicePosition_IHandler ()
		{
			if (cb_setCaptureDevicePosition_I == null)
				cb_setCaptureDevicePosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetCaptureDevicePosition_I);
			return cb_setCaptureDevicePosition_I;
		}

		/// <summary>
		/// Does the same lookup as the getter callback, then assigns the int received from Java to
		/// the managed property.
		/// </summary>
		static void n_SetCaptureDevicePosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CaptureDevicePosition = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs are looked up on first use and cached per instance; zero means not yet
		/// resolved.
		/// </summary>
		IntPtr id_getCaptureDevicePosition;
		IntPtr id_setCaptureDevicePosition_I;
		public unsafe int CaptureDevicePosition {
			get {
				if (id_getCaptureDevicePosition == IntPtr.Zero)
					id_getCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "getCaptureDevicePosition", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getCaptureDevicePosition);
			}
			set {
				if (id_setCaptureDevicePosition_I == IntPtr.Zero)
					id_setCaptureDevicePosition_I = JNIEnv.GetMethodID (class_ref, "setCaptureDevicePosition", "(I)V");
				// One JValue slot per Java parameter, allocated on the stack so no heap memory has
				// to be freed after the call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCaptureDevicePosition_I, __args);
			}
		}

		static Delegate cb_getLocalView;
#pragma warning disable 0169
		static Delegate GetGetLocalViewHandler ()
		{
			if (cb_getLocalView == null)
				cb_getLocalView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocalView);
			return cb_getLocalView;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a local reference to the Java peer of the managed view, and
		/// the Java caller receives it as the return value.
		/// </summary>
		static IntPtr n_GetLocalView (IntPtr jnienv, IntPtr native__this)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LocalView);
		}
#pragma warning restore 0169

		IntPtr id_getLocalView;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef makes the wrapper take it
		/// over and release it, so no reference leaks per read. Each read makes a fresh JNI call.
		/// </summary>
		public unsafe global::Android.Views.View LocalView {
			get {
				if (id_getLocalView == IntPtr.Zero)
					id_getLocalView = JNIEnv.GetMethodID (class_ref, "getLocalView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getLocalView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRemoteView;
#pragma warning disable 0169
		static Delegate GetGetRemoteViewHandler ()
		{
			if (cb_getRemoteView == null)
				cb_getRemoteView = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRemoteView);
			return cb_getRemoteView;
		}

		static IntPtr n_GetRemoteView (IntPtr jnienv, IntPtr native__this)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the Java peer of the managed RemoteView, which the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.RemoteView);
		}
#pragma warning restore 0169

		IntPtr id_getRemoteView;
		/// <summary>
		/// Reads the remote view the same way as LocalView, through getRemoteView with signature
		/// ()Landroid/view/View;.
		/// </summary>
		public unsafe global::Android.Views.View RemoteView {
			get {
				if (id_getRemoteView == IntPtr.Zero)
					id_getRemoteView = JNIEnv.GetMethodID (class_ref, "getRemoteView", "()Landroid/view/View;");
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod  (Handle, id_getRemoteView), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_setBorderColor_FFF;
#pragma warning disable 0169
		static Delegate GetSetBorderColor_FFFHandler ()
		{
			if (cb_setBorderColor_FFF == null)
				cb_setBorderColor_FFF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float, float, float>) n_SetBorderColor_FFF);
			return cb_setBorderColor_FFF;
		}

		/// <summary>
		/// Forwards the three floats from Java to SetBorderColor unchanged and in the same order.
		/// </summary>
		static void n_SetBorderColor_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBorderColor (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setBorderColor_FFF;
		/// <summary>
		/// Calls setBorderColor with signature (FFF)V. The three float arguments go into slots 0 to
		/// 2 in parameter order.
		/// </summary>
		public unsafe void SetBorderColor (float p0, float p1, float p2)
		{
			if (id_setBorderColor_FFF == IntPtr.Zero)
				id_setBorderColor_FFF = JNIEnv.GetMethodID (class_ref, "setBorderColor", "(FFF)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setBorderColor_FFF, __args);
		}

		static Delegate cb_setCaptureToTexture_Z;
#pragma warning disable 0169
		static Delegate GetSetCaptureToTexture_ZHandler ()
		{
			if (cb_setCaptureToTexture_Z == null)
				cb_setCaptureToTexture_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCaptureToTexture_Z);
			return cb_setCaptureToTexture_Z;
		}

		static void n_SetCaptureToTexture_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetCaptureToTexture (p0);
		}
#pragma warning restore 0169

		IntPtr id_setCaptureToTexture_Z;
		/// <summary>
		/// Calls setCaptureToTexture with signature (Z)V, which takes one boolean and returns
		/// nothing.
		/// </summary>
		public unsafe void SetCaptureToTexture (bool p0)
		{
			if (id_setCaptureToTexture_Z == IntPtr.Zero)
				id_setCaptureToTexture_Z = JNIEnv.GetMethodID (class_ref, "setCaptureToTexture", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setCaptureToTexture_Z, __args);
		}

		static Delegate cb_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_;
#pragma warning disable 0169
		static Delegate GetSetLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_Handler ()
		{
			if (cb_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_ == null)
				cb_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_);
			return cb_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_;
		}

		/// <summary>
		/// Both the controller and the listener argument are wrapped with DoNotTransfer, because
		/// the references belong to the Java caller.
		/// </summary>
		static void n_SetLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ILocalVideoFrameListener p0 = global::Java.Lang.Object.GetObject<ILocalVideoFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetLocalVideoFrameListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_;
		/// <summary>
		/// The JValue built from the listener carries its Java handle, so the Java side receives
		/// the listener's peer object.
		/// </summary>
		public unsafe void SetLocalVideoFrameListener (ILocalVideoFrameListener p0)
		{
			if (id_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_ == IntPtr.Zero)
				id_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_ = JNIEnv.GetMethodID (class_ref, "setLocalVideoFrameListener", "(Lcom/galvalia/android/rtc/video/LocalVideoFrameListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_, __args);
		}

		static Delegate cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
#pragma warning disable 0169
		static Delegate GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler ()
		{
			if (cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == null)
				cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_);
			return cb_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
		}

		/// <summary>
		/// The scaling value arrives as a Java object reference and is wrapped as a
		/// VideoScalingType without taking ownership.
		/// </summary>
		static void n_SetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			VideoScalingType p0 = global::Java.Lang.Object.GetObject<VideoScalingType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetResizeBehaviour (p0);
		}
#pragma warning restore 0169

		IntPtr id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_;
		/// <summary>
		/// Calls setResizeBehaviour, whose signature takes one VideoScalingType object and returns
		/// nothing.
		/// </summary>
		public unsafe void SetResizeBehaviour (VideoScalingType p0)
		{
			if (id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ == IntPtr.Zero)
				id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_ = JNIEnv.GetMethodID (class_ref, "setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_, __args);
		}

		static Delegate cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
#pragma warning disable 0169
		static Delegate GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler ()
		{
			if (cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == null)
				cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_);
			return cb_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IVideoFrameListener, borrowing the reference, and forwards
		/// it.
		/// </summary>
		static void n_SetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IVideoFrameListener p0 = global::Java.Lang.Object.GetObject<IVideoFrameListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetVideoFrameListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_;
		/// <summary>
		/// Calls setVideoFrameListener with the listener's Java peer as its single argument.
		/// </summary>
		public unsafe void SetVideoFrameListener (IVideoFrameListener p0)
		{
			if (id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ == IntPtr.Zero)
				id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_ = JNIEnv.GetMethodID (class_ref, "setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_, __args);
		}

		static Delegate cb_toggleCaptureDevicePosition;
#pragma warning disable 0169
		static Delegate GetToggleCaptureDevicePositionHandler ()
		{
			if (cb_toggleCaptureDevicePosition == null)
				cb_toggleCaptureDevicePosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ToggleCaptureDevicePosition);
			return cb_toggleCaptureDevicePosition;
		}

		/// <summary>
		/// Forwards a Java call that has no arguments to the managed ToggleCaptureDevicePosition.
		/// </summary>
		static void n_ToggleCaptureDevicePosition (IntPtr jnienv, IntPtr native__this)
		{
			IVideoController __this = global::Java.Lang.Object.GetObject<IVideoController> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ToggleCaptureDevicePosition ();
		}
#pragma warning restore 0169

		IntPtr id_toggleCaptureDevicePosition;
		/// <summary>
		/// Calls toggleCaptureDevicePosition, signature ()V. Because there are no arguments, no
		/// JValue array is built.
		/// </summary>
		public unsafe void ToggleCaptureDevicePosition ()
		{
			if (id_toggleCaptureDevicePosition == IntPtr.Zero)
				id_toggleCaptureDevicePosition = JNIEnv.GetMethodID (class_ref, "toggleCaptureDevicePosition", "()V");
			JNIEnv.CallVoidMethod (Handle, id_toggleCaptureDevicePosition);
		}

	}

}
