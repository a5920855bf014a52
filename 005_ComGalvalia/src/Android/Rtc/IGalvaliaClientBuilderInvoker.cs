using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/GalvaliaClientBuilder
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/GalvaliaClientBuilder", DoNotGenerateAcw=true)]
	internal class IGalvaliaClientBuilderInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder {

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGalvaliaClientBuilderInvoker); }
		}

		public static global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.GalvaliaClientBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaClientBuilderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_applicationKey_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApplicationKey_Ljava_lang_String_Handler ()
		{
			if (cb_applicationKey_Ljava_lang_String_ == null)
				cb_applicationKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplicationKey_Ljava_lang_String_);
			return cb_applicationKey_Ljava_lang_String_;
		}

		static IntPtr n_ApplicationKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationKey (p0));
		}
#pragma warning restore 0169

		IntPtr id_applicationKey_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder ApplicationKey (string p0)
		{
			if (id_applicationKey_Ljava_lang_String_ == IntPtr.Zero)
				id_applicationKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "applicationKey", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_applicationKey_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_applicationSecret_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetApplicationSecret_Ljava_lang_String_Handler ()
		{
			if (cb_applicationSecret_Ljava_lang_String_ == null)
				cb_applicationSecret_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplicationSecret_Ljava_lang_String_);
			return cb_applicationSecret_Ljava_lang_String_;
		}

		static IntPtr n_ApplicationSecret_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ApplicationSecret (p0));
		}
#pragma warning restore 0169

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

		static Delegate cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build ());
		}
#pragma warning restore 0169

		IntPtr id_build;
		public IGalvaliaClient Build ()
		{
			if (id_build == IntPtr.Zero)
				id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/galvalia/android/rtc/GalvaliaClient;");
			IGalvaliaClient __ret = global::Java.Lang.Object.GetObject<IGalvaliaClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_build), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_callerIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallerIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_callerIdentifier_Ljava_lang_String_ == null)
				cb_callerIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallerIdentifier_Ljava_lang_String_);
			return cb_callerIdentifier_Ljava_lang_String_;
		}

		static IntPtr n_CallerIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CallerIdentifier (p0));
		}
#pragma warning restore 0169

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

		static Delegate cb_context_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetContext_Landroid_content_Context_Handler ()
		{
			if (cb_context_Landroid_content_Context_ == null)
				cb_context_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Context_Landroid_content_Context_);
			return cb_context_Landroid_content_Context_;
		}

		static IntPtr n_Context_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Context (p0));
		}
#pragma warning restore 0169

		IntPtr id_context_Landroid_content_Context_;
		public unsafe IGalvaliaClientBuilder Context (global::Android.Content.Context p0)
		{
			if (id_context_Landroid_content_Context_ == IntPtr.Zero)
				id_context_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "context", "(Landroid/content/Context;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_context_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_environmentHost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEnvironmentHost_Ljava_lang_String_Handler ()
		{
			if (cb_environmentHost_Ljava_lang_String_ == null)
				cb_environmentHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_EnvironmentHost_Ljava_lang_String_);
			return cb_environmentHost_Ljava_lang_String_;
		}

		static IntPtr n_EnvironmentHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EnvironmentHost (p0));
		}
#pragma warning restore 0169

		IntPtr id_environmentHost_Ljava_lang_String_;
		public unsafe IGalvaliaClientBuilder EnvironmentHost (string p0)
		{
			if (id_environmentHost_Ljava_lang_String_ == IntPtr.Zero)
				id_environmentHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "environmentHost", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			IGalvaliaClientBuilder __ret = global::Java.Lang.Object.GetObject<IGalvaliaClientBuilder> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_environmentHost_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_userId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUserId_Ljava_lang_String_Handler ()
		{
			if (cb_userId_Ljava_lang_String_ == null)
				cb_userId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UserId_Ljava_lang_String_);
			return cb_userId_Ljava_lang_String_;
		}

		static IntPtr n_UserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UserId (p0));
		}
#pragma warning restore 0169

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

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/GalvaliaClientBuilder");
	}
}
