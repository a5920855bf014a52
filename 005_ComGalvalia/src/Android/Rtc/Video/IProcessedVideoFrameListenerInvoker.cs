/*
 * Wraps an existing Java ProcessedVideoFrameListener so managed code can call it, and routes
 * Java-side onFrame calls back into managed implementations. Construction checks the handle's Java
 * type and holds a global reference to its runtime class, which OnFrame uses to look up and cache
 * the JNI method ID before calling; Dispose releases that class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video {
	[Register ("com/galvalia/android/rtc/video/ProcessedVideoFrameListener", DoNotGenerateAcw=true)]
	internal class IProcessedVideoFrameListenerInvoker : Java.Lang.Object, IProcessedVideoFrameListener {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/ProcessedVideoFrameListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProcessedVideoFrameListenerInvoker); }
		}

		public static IProcessedVideoFrameListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IProcessedVideoFrameListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so a wrapper is never built around an object that
			// does not implement the Java interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.ProcessedVideoFrameListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip the release instead of deleting
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessedVideoFrameListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this call, so it is promoted to
			// a global reference that outlives it and the local one is freed.
			IntPtr local_ref  = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFrame_Landroid_graphics_YuvImage_;

#pragma warning disable 0169

		static Delegate GetOnFrame_Landroid_graphics_YuvImage_Handler ()
		{
			if (cb_onFrame_Landroid_graphics_YuvImage_ == null)
				cb_onFrame_Landroid_graphics_YuvImage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFrame_Landroid_graphics_YuvImage_);
			return cb_onFrame_Landroid_graphics_YuvImage_;
		}

		static void n_OnFrame_Landroid_graphics_YuvImage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles are borrowed from the JNI call, so DoNotTransfer leaves their ownership
			// with the Java caller while the managed OnFrame runs.
			IProcessedVideoFrameListener __this = global::Java.Lang.Object.GetObject<IProcessedVideoFrameListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.YuvImage p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.YuvImage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnFrame (p0);
		}
#pragma warning restore 0169

		IntPtr id_onFrame_Landroid_graphics_YuvImage_;
		public unsafe void OnFrame (global::Android.Graphics.YuvImage p0)
		{
			if (id_onFrame_Landroid_graphics_YuvImage_ == IntPtr.Zero)
				id_onFrame_Landroid_graphics_YuvImage_ = JNIEnv.GetMethodID (class_ref, "onFrame", "(Landroid/graphics/YuvImage;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFrame_Landroid_graphics_YuvImage_, __args);
		}

	}
}
