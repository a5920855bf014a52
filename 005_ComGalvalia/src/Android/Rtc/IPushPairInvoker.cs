/*
 * Lets managed code read a Java com/galvalia/android/rtc/PushPair object, both as raw bytes
 * through GetPushData and as a string through PushPayload. The handle is type-checked and its
 * concrete class is pinned with a global reference at construction. Method IDs are looked up
 * lazily against that class and stored per instance. Dispose frees the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/PushPair
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/PushPair", DoNotGenerateAcw=true)]
	internal class IPushPairInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IPushPair {

		/// <summary>
		/// Owned global reference to the object's runtime class, used for every method ID lookup
		/// below and deleted in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IPushPairInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle, so a mismatched object never
			// becomes an IPushPairInvoker.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.PushPair"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPushPairInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getPushData;
		public byte[] GetPushData ()
		{
			if (id_getPushData == IntPtr.Zero)
				id_getPushData = JNIEnv.GetMethodID (class_ref, "getPushData", "()[B");
			// GetArray returns a plain Array built from the Java byte[] with typeof(byte) as the
			// element type, so it is cast back to byte[]; TransferLocalRef frees the call's local
			// reference.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPushData), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}

		IntPtr id_getPushPayload;
		public string PushPayload {
			get {
				if (id_getPushPayload == IntPtr.Zero)
					id_getPushPayload = JNIEnv.GetMethodID (class_ref, "getPushPayload", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPushPayload), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/PushPair");
	}
}
