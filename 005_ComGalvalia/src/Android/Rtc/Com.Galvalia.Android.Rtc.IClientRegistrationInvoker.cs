/*
 * Bridges the Java interface com/galvalia/android/rtc/ClientRegistration and the managed
 * IClientRegistration, in both directions. C# callers reach Java through Register and
 * RegisterFailed, which look up method IDs on the wrapped object's class once and then call them.
 * Java reaches managed code through the static n_ methods, whose delegates are cached in static
 * fields. The constructor, Validate and Dispose manage the class reference in the same way as the
 * other invokers.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/ClientRegistration
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/ClientRegistration", DoNotGenerateAcw=true)]
	internal class IClientRegistrationInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IClientRegistration {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor, used
		/// for every method ID lookup and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientRegistrationInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.IClientRegistration GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IClientRegistration> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the actual Java class, when the handle does not
		/// implement ClientRegistration; it runs before the base constructor sees the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.ClientRegistration"));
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
		/// Keeps a global reference to the object's class, because the local reference from
		/// GetObjectClass is deleted right after it is promoted.
		/// </summary>
		public IClientRegistrationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_register_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_lang_String_JHandler ()
		{
			if (cb_register_Ljava_lang_String_J == null)
				cb_register_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_Register_Ljava_lang_String_J);
			return cb_register_Ljava_lang_String_J;
		}

		/// <summary>
		/// Java-to-managed entry for register: the Java string is copied into a managed string with
		/// DoNotTransfer, leaving the reference to the Java caller, and the long is passed through
		/// unchanged.
		/// </summary>
		static void n_Register_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Galvalia.Android.Rtc.IClientRegistration __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IClientRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Register (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_register_Ljava_lang_String_J;
		/// <summary>
		/// Calls Java register(String, long); the JNI signature "(Ljava/lang/String;J)V" has J for
		/// the long argument.
		/// </summary>
		public unsafe void Register (string p0, long p1)
		{
			if (id_register_Ljava_lang_String_J == IntPtr.Zero)
				id_register_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/String;J)V");
			// Creates a Java string from p0 that this method owns; it is deleted after the call
			// below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Two stack-allocated JValue slots hold the string reference and the long, in the
			// order of the Java signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_register_Ljava_lang_String_J, __args);
			// Releases the Java string local reference once register has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_registerFailed;
#pragma warning disable 0169
		static Delegate GetRegisterFailedHandler ()
		{
			if (cb_registerFailed == null)
				cb_registerFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RegisterFailed);
			return cb_registerFailed;
		}

		static void n_RegisterFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IClientRegistration __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IClientRegistration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RegisterFailed ();
		}
#pragma warning restore 0169

		IntPtr id_registerFailed;
		/// <summary>
		/// Calls the Java no-argument method registerFailed, caching its method ID in
		/// id_registerFailed on first use.
		/// </summary>
		public void RegisterFailed ()
		{
			if (id_registerFailed == IntPtr.Zero)
				id_registerFailed = JNIEnv.GetMethodID (class_ref, "registerFailed", "()V");
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_registerFailed);
		}

		/// <summary>
		/// Class handle of the ClientRegistration interface, used by Validate for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/ClientRegistration");
	}
}
