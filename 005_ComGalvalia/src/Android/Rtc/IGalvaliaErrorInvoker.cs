/*
 * Lets managed code read the code, error type and message of a Java object that implements
 * com/galvalia/android/rtc/GalvaliaError. The constructor checks the handle against that Java type
 * and then keeps a global reference to the object's concrete runtime class. Each getter looks up
 * its JNI method ID against that class on its first call, stores the ID in an instance field, and
 * then calls through the object's handle. Dispose releases the class reference before the base
 * class releases the object.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaError
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaError", DoNotGenerateAcw=true)]
	internal class IGalvaliaErrorInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaError {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not to the interface; this
		/// instance owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaErrorInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle of the wrong Java type throws
			// InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaError"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field after deletion stops a second Dispose from deleting the same
			// global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference from GetObjectClass is valid only in the current JNI frame, so
			// it is promoted to a global reference and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getCode;
		public int Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCode);
				return __ret;
			}
		}

		IntPtr id_getErrorType;
		public ErrorType ErrorType {
			get {
				if (id_getErrorType == IntPtr.Zero)
					id_getErrorType = JNIEnv.GetMethodID (class_ref, "getErrorType", "()Lcom/galvalia/android/rtc/ErrorType;");
				// TransferLocalRef gives the returned local reference to the new ErrorType
				// wrapper, so nothing here has to free it.
				ErrorType __ret = global::Java.Lang.Object.GetObject<ErrorType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getErrorType), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		IntPtr id_getMessage;
		public string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaError");
	}
}
