/*
 * Lets managed code read a Java VideoFrame object's dimensions, per-plane YUV buffers and strides,
 * and release it. Static n_ callbacks let Java calls reach a managed IVideoFrame. The constructor
 * validates the handle against the interface class and holds a global reference to the object's
 * runtime class; each method ID is resolved against it once and cached, and Dispose deletes that
 * reference. Array results cross JNI as Java arrays: they are copied into managed arrays in one
 * direction and into new Java arrays in the other.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Galvalia.Android.Rtc.Video
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.video']/interface[@name='VideoFrame']"
    [global::Android.Runtime.Register("com/galvalia/android/rtc/video/VideoFrame", DoNotGenerateAcw=true)]
    internal class IVideoFrameInvoker : global::Java.Lang.Object, IVideoFrame {

		/// <summary>
		/// Used only to validate handles in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoFrame");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoFrameInvoker); }
		}

		IntPtr class_ref;

		public static new IVideoFrame GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoFrame> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.video.VideoFrame"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoFrameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class is pinned as a global reference because the local reference from
			// GetObjectClass would not outlive this JNI frame. The local reference is freed in
			// finally.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			try {
				class_ref = JNIEnv.NewGlobalRef (local_ref);
			} finally {
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}

		static Delegate cb_height;
#pragma warning disable 0169
		static Delegate GetHeightHandler ()
		{
			if (cb_height == null)
				cb_height = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Height);
			return cb_height;
		}

		/// <summary>
		/// Called from Java. It borrows native__this and returns the result of the managed
		/// Height().
		/// </summary>
		static int n_Height (IntPtr jnienv, IntPtr native__this)
		{
			IVideoFrame __this = global::Java.Lang.Object.GetObject<IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height ();
		}
#pragma warning restore 0169

		IntPtr id_height;
		/// <summary>
		/// Calls height, signature ()I, on the wrapped object on every call; the value is not
		/// cached.
		/// </summary>
		public unsafe int Height ()
		{
			if (id_height == IntPtr.Zero)
				id_height = JNIEnv.GetMethodID (class_ref, "height", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_height);
		}

		static Delegate cb_release;
#pragma warning disable 0169
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			IVideoFrame __this = global::Java.Lang.Object.GetObject<IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}
#pragma warning restore 0169

		IntPtr id_release;
		/// <summary>
		/// Calls release, signature ()V, on the Java frame. Dispose does not call this, so
		/// releasing the frame and disposing the wrapper are separate steps.
		/// </summary>
		public unsafe void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		static Delegate cb_width;
#pragma warning disable 0169
		static Delegate GetWidthHandler ()
		{
			if (cb_width == null)
				cb_width = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Width);
			return cb_width;
		}

		static int n_Width (IntPtr jnienv, IntPtr native__this)
		{
			IVideoFrame __this = global::Java.Lang.Object.GetObject<IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width ();
		}
#pragma warning restore 0169

		IntPtr id_width;
		public unsafe int Width ()
		{
			if (id_width == IntPtr.Zero)
				id_width = JNIEnv.GetMethodID (class_ref, "width", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_width);
		}

		static Delegate cb_yuvPlanes;
#pragma warning disable 0169
		static Delegate GetYuvPlanesHandler ()
		{
			if (cb_yuvPlanes == null)
				cb_yuvPlanes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_YuvPlanes);
			return cb_yuvPlanes;
		}

		/// <summary>
		/// JNIEnv.NewArray builds a new Java array from the managed ByteBuffer array and returns it
		/// to the Java caller.
		/// </summary>
		static IntPtr n_YuvPlanes (IntPtr jnienv, IntPtr native__this)
		{
			IVideoFrame __this = global::Java.Lang.Object.GetObject<IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.YuvPlanes ());
		}
#pragma warning restore 0169

		IntPtr id_yuvPlanes;
		/// <summary>
		/// The Java method returns a ByteBuffer[]. GetArray converts it into a managed array of
		/// ByteBuffer wrappers and, with TransferLocalRef, releases the local array reference.
		/// </summary>
		public unsafe global::Java.Nio.ByteBuffer[] YuvPlanes ()
		{
			if (id_yuvPlanes == IntPtr.Zero)
				id_yuvPlanes = JNIEnv.GetMethodID (class_ref, "yuvPlanes", "()[Ljava/nio/ByteBuffer;");
			return (global::Java.Nio.ByteBuffer[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_yuvPlanes), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Nio.ByteBuffer));
		}

		static Delegate cb_yuvStrides;
#pragma warning disable 0169
		static Delegate GetYuvStridesHandler ()
		{
			if (cb_yuvStrides == null)
				cb_yuvStrides = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_YuvStrides);
			return cb_yuvStrides;
		}

		/// <summary>
		/// Returns a new Java int array built from the managed strides.
		/// </summary>
		static IntPtr n_YuvStrides (IntPtr jnienv, IntPtr native__this)
		{
			IVideoFrame __this = global::Java.Lang.Object.GetObject<IVideoFrame> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.YuvStrides ());
		}
#pragma warning restore 0169

		IntPtr id_yuvStrides;
		/// <summary>
		/// Uses the same conversion with int as the element type, so the Java int[] is copied into
		/// a managed int[]. The signature here is ()[I.
		/// </summary>
		public unsafe int[] YuvStrides ()
		{
			if (id_yuvStrides == IntPtr.Zero)
				id_yuvStrides = JNIEnv.GetMethodID (class_ref, "yuvStrides", "()[I");
			return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_yuvStrides), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

	}

}
