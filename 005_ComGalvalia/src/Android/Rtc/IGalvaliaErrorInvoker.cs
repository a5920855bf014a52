using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaError
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaError", DoNotGenerateAcw=true)]
	internal class IGalvaliaErrorInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaError {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaErrorInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.IGalvaliaError GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaError"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaErrorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaError __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Code;
		}
#pragma warning restore 0169

		IntPtr id_getCode;
		public int Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getCode);
				return __ret;
			}
		}

		static Delegate cb_getErrorType;
#pragma warning disable 0169
		static Delegate GetGetErrorTypeHandler ()
		{
			if (cb_getErrorType == null)
				cb_getErrorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetErrorType);
			return cb_getErrorType;
		}

		static IntPtr n_GetErrorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaError __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ErrorType);
		}
#pragma warning restore 0169

		IntPtr id_getErrorType;
		public ErrorType ErrorType {
			get {
				if (id_getErrorType == IntPtr.Zero)
					id_getErrorType = JNIEnv.GetMethodID (class_ref, "getErrorType", "()Lcom/galvalia/android/rtc/ErrorType;");
				ErrorType __ret = global::Java.Lang.Object.GetObject<ErrorType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getErrorType), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getMessage;
#pragma warning disable 0169
		static Delegate GetGetMessageHandler ()
		{
			if (cb_getMessage == null)
				cb_getMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessage);
			return cb_getMessage;
		}

		static IntPtr n_GetMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaError __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Message);
		}
#pragma warning restore 0169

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
