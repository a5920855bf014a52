/*
 * Lets C# call a Java LocalAudioListener and lets Java call into a managed one. Outgoing calls
 * pack their arguments into stack-allocated JValue arrays and call the Java method whose ID is
 * looked up on the wrapped object's class on first use. Incoming calls arrive at the static n_
 * methods through cached delegates, which wrap the JNI handles with DoNotTransfer and forward to
 * the managed interface methods. The constructor checks the handle and keeps a global class
 * reference that Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='LocalAudioListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/LocalAudioListener", DoNotGenerateAcw=true)]
	internal class ILocalAudioListenerInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.ILocalAudioListener {

		/// <summary>
		/// Global reference to the wrapped object's runtime class; all three method ID lookups use
		/// it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocalAudioListenerInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.ILocalAudioListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ILocalAudioListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle is not a LocalAudioListener; being called in
		/// the base constructor argument, it checks before the wrapper takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.LocalAudioListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class's local reference to a global one and then deletes the local one,
		/// which would not stay valid past the current JNI frame.
		/// </summary>
		public ILocalAudioListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the onAudioBuffer callback delegate, created once by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_onAudioBuffer_IILjava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetOnAudioBuffer_IILjava_nio_ByteBuffer_Handler ()
		{
			if (cb_onAudioBuffer_IILjava_nio_ByteBuffer_ == null)
				cb_onAudioBuffer_IILjava_nio_ByteBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_OnAudioBuffer_IILjava_nio_ByteBuffer_);
			return cb_onAudioBuffer_IILjava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Java-to-managed entry for onAudioBuffer: the two ints pass through as they are, while
		/// the this and buffer handles are wrapped without taking ownership.
		/// </summary>
		static void n_OnAudioBuffer_IILjava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.ILocalAudioListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ILocalAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ByteBuffer reference in a managed ByteBuffer object with
			// DoNotTransfer, so the Java caller keeps its reference.
			global::Java.Nio.ByteBuffer p2 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioBuffer (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onAudioBuffer_IILjava_nio_ByteBuffer_;
		/// <summary>
		/// Calls Java onAudioBuffer(int, int, ByteBuffer); "(IILjava/nio/ByteBuffer;)V" is its JNI
		/// signature.
		/// </summary>
		public unsafe void OnAudioBuffer (int p0, int p1, global::Java.Nio.ByteBuffer p2)
		{
			if (id_onAudioBuffer_IILjava_nio_ByteBuffer_ == IntPtr.Zero)
				id_onAudioBuffer_IILjava_nio_ByteBuffer_ = JNIEnv.GetMethodID (class_ref, "onAudioBuffer", "(IILjava/nio/ByteBuffer;)V");
			// Three stack JValue slots hold the arguments in signature order: two ints, then the
			// buffer object.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAudioBuffer_IILjava_nio_ByteBuffer_, __args);
		}

		static Delegate cb_onAudioRecordingStarted_IIII;
#pragma warning disable 0169
		static Delegate GetOnAudioRecordingStarted_IIIIHandler ()
		{
			if (cb_onAudioRecordingStarted_IIII == null)
				cb_onAudioRecordingStarted_IIII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, int>) n_OnAudioRecordingStarted_IIII);
			return cb_onAudioRecordingStarted_IIII;
		}

		/// <summary>
		/// Java-to-managed entry for onAudioRecordingStarted; the four ints are forwarded in the
		/// order received.
		/// </summary>
		static void n_OnAudioRecordingStarted_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Galvalia.Android.Rtc.ILocalAudioListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ILocalAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioRecordingStarted (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onAudioRecordingStarted_IIII;
		/// <summary>
		/// Calls Java onAudioRecordingStarted with the four ints in a four-slot JValue array,
		/// matching the "(IIII)V" signature.
		/// </summary>
		public unsafe void OnAudioRecordingStarted (int p0, int p1, int p2, int p3)
		{
			if (id_onAudioRecordingStarted_IIII == IntPtr.Zero)
				id_onAudioRecordingStarted_IIII = JNIEnv.GetMethodID (class_ref, "onAudioRecordingStarted", "(IIII)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAudioRecordingStarted_IIII, __args);
		}

		static Delegate cb_onAudioRecordingStopped_I;
#pragma warning disable 0169
		static Delegate GetOnAudioRecordingStopped_IHandler ()
		{
			if (cb_onAudioRecordingStopped_I == null)
				cb_onAudioRecordingStopped_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnAudioRecordingStopped_I);
			return cb_onAudioRecordingStopped_I;
		}

		/// <summary>
		/// Java-to-managed entry for onAudioRecordingStopped, forwarding its single int.
		/// </summary>
		static void n_OnAudioRecordingStopped_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Galvalia.Android.Rtc.ILocalAudioListener __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ILocalAudioListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAudioRecordingStopped (p0);
		}
#pragma warning restore 0169

		IntPtr id_onAudioRecordingStopped_I;
		/// <summary>
		/// Calls Java onAudioRecordingStopped(int), caching the method ID in
		/// id_onAudioRecordingStopped_I on first use.
		/// </summary>
		public unsafe void OnAudioRecordingStopped (int p0)
		{
			if (id_onAudioRecordingStopped_I == IntPtr.Zero)
				id_onAudioRecordingStopped_I = JNIEnv.GetMethodID (class_ref, "onAudioRecordingStopped", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAudioRecordingStopped_I, __args);
		}

		/// <summary>
		/// Class handle of the LocalAudioListener interface, resolved when the class is first
		/// initialized and used by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/LocalAudioListener");
	}
}
