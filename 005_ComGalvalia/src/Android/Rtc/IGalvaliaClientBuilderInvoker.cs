/*
 * Wraps a Java builder object so managed code can call it through IGalvaliaClientBuilder. Each
 * setter converts its argument to a JNI value, calls the matching Java instance method, and wraps
 * the builder that Java returns, so calls can be chained before Build produces an IGalvaliaClient.
 * The constructor checks that the handle is an instance of the Java builder interface and keeps a
 * global reference to the object's runtime class. Every method ID is resolved against that class
 * on first use and cached per instance, and Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaClientBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaClientBuilder", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientBuilderInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be a concrete
		/// implementing class rather than the interface. Method IDs are resolved against it, and it
		/// is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientBuilderInvoker); }
		}

		/// <summary>
		/// Runs in the base-constructor argument list, before the handle is stored. A handle of the
		/// wrong Java type is rejected with InvalidCastException, and no wrapper is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaClientBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting the global reference and then zeroing the field keeps a second Dispose from
			// deleting it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. Promoting it to a global reference lets later method lookups use it, and the
			// local copy is freed right after.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Instance field rather than static, because the ID is resolved against class_ref, which
		/// can differ between wrapped objects.
		/// </summary>
		IntPtr id_applicationKey_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder ApplicationKey (string p0)
		{
			if (id_applicationKey_Ljava_lang_String_ == IntPtr.Zero)
				id_applicationKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "applicationKey", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			// A null string goes to Java as null. The local reference created here is deleted only
			// after the call returns, because Java may still read it during the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned builder is wrapped with TransferLocalRef, so the wrapper owns Java's
			// local reference and releases it.
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_applicationKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_applicationSecret_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder ApplicationSecret (string p0)
		{
			if (id_applicationSecret_Ljava_lang_String_ == IntPtr.Zero)
				id_applicationSecret_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "applicationSecret", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_applicationSecret_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_build;
		public IGalvaliaClient Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/galvalia/android/rtc/GalvaliaClient;");
			// No argument array is needed. The built client is wrapped as IGalvaliaClient, and a
			// null Java result yields null.
			IGalvaliaClient __ret = global::Java.Lang.Object.GetObject<IGalvaliaClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_callerIdentifier_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder CallerIdentifier (string p0)
		{
			if (id_callerIdentifier_Ljava_lang_String_ == IntPtr.Zero)
				id_callerIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callerIdentifier", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_callerIdentifier_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_context_Landroid_content_Context_;
		public unsafe IGalvaliaClientBuilder Context (global::Android.Content.Context p0)
		{
			if (id_context_Landroid_content_Context_ == IntPtr.Zero)
				id_context_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "context", "(Landroid/content/Context;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			JValue* __args = stackalloc JValue [1];
			// The Context is already a Java object, so JValue takes it directly; no local
			// reference is created here or freed afterwards.
			__args [0] = new JValue (p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_context_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		IntPtr id_environmentHost_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder EnvironmentHost (string p0)
		{
			if (id_environmentHost_Ljava_lang_String_ == IntPtr.Zero)
				id_environmentHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "environmentHost", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// Same pattern as the other string setters: convert, call, wrap the returned builder,
			// then free the argument string.
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_environmentHost_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		IntPtr id_userId_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder UserId (string p0)
		{
			if (id_userId_Ljava_lang_String_ == IntPtr.Zero)
				id_userId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "userId", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_userId_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static reference to the builder interface class, read by Validate to check each incoming
		/// handle.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaClientBuilder");
	}
}
