/*
 * Wraps a Java CallDetails object so managed code can read a call's duration, timestamps, end
 * cause, error and whether video was offered. Each property resolves its getter once against the
 * per-instance class_ref and then calls it on the wrapped handle. The constructor validates the
 * handle and sets up class_ref, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	/// <java-name>
	/// com/galvalia/android/rtc/calling/CallDetails
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallDetails", DoNotGenerateAcw=true)]
	internal class ICallDetailsInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Calling.ICallDetails {

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor and freed
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallDetailsInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose object is not a CallDetails before the base constructor takes
			// it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallDetails"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Cleared after deletion so a second Dispose does not free the global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallDetailsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class from GetObjectClass is a local reference, so a global copy is kept and the
			// local one is deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getDuration;
		public int Duration {
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getDuration);
				return __ret;
			}
		}

		IntPtr id_getEndCause;
		public CallEndCause EndCause {
			get {
				if (id_getEndCause == IntPtr.Zero)
					id_getEndCause = JNIEnv.GetMethodID (class_ref, "getEndCause", "()Lcom/galvalia/android/rtc/calling/CallEndCause;");
				// TransferLocalRef hands the returned local reference to the wrapper, so no
				// separate DeleteLocalRef is needed; a null Java result gives null.
				CallEndCause __ret = global::Java.Lang.Object.GetObject<CallEndCause> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getEndCause), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getEndedTime;
		public long EndedTime {
			get {
				if (id_getEndedTime == IntPtr.Zero)
					id_getEndedTime = JNIEnv.GetMethodID (class_ref, "getEndedTime", "()J");
				// Read with the JNI long call to match the ()J signature; the raw Java long is
				// returned unchanged.
				long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getEndedTime);
				return __ret;
			}
		}

		IntPtr id_getError;
		public IGalvaliaError Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Lcom/galvalia/android/rtc/GalvaliaError;");
				// Same ownership rule as EndCause: the wrapper takes the local reference returned
				// by the call.
				IGalvaliaError __ret = global::Java.Lang.Object.GetObject<IGalvaliaError> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getError), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getEstablishedTime;
		public long EstablishedTime {
			get {
				if (id_getEstablishedTime == IntPtr.Zero)
					id_getEstablishedTime = JNIEnv.GetMethodID (class_ref, "getEstablishedTime", "()J");
				long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getEstablishedTime);
				return __ret;
			}
		}

		IntPtr id_getStartedTime;
		public long StartedTime {
			get {
				if (id_getStartedTime == IntPtr.Zero)
					id_getStartedTime = JNIEnv.GetMethodID (class_ref, "getStartedTime", "()J");
				long __ret = JNIEnv.CallLongMethod (((global::Java.Lang.Object) this).Handle, id_getStartedTime);
				return __ret;
			}
		}

		IntPtr id_isVideoOffered;
		public bool IsVideoOffered {
			get {
				if (id_isVideoOffered == IntPtr.Zero)
					id_isVideoOffered = JNIEnv.GetMethodID (class_ref, "isVideoOffered", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isVideoOffered);
				return __ret;
			}
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallDetails");
	}
}
