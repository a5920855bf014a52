/*
 * Wraps a Java class over JNI so that C# code can create it and call its getPersistedToken and
 * savePersistedToken methods, and so that Java can call back into C# subclasses that override
 * them. Method IDs, the class handle and the callback delegates are static, looked up or built on
 * first use, and then reused by every instance. Each public call passes strings across as JNI
 * local references and frees them afterwards.
 */
using System;
using Android.Content;
using Android.Runtime;


namespace Com.Galvalia.Android.Rtc.Internal.Client.Fcm
{
	/// <summary>
	/// Fetches a Firebase Cloud Messaging (FCM) token from the local storage.
	/// </summary>
	[Register("com/galvalia/android/rtc/internal/client/fcm/PersistedToken", DoNotGenerateAcw = true)]
	public class PersistedToken : Java.Lang.Object
	{
		/// <summary>
		/// These JNI signatures are used both to look up method IDs and to create instances, so
		/// they must match the Java declarations exactly.
		/// </summary>
		const string ConstructorSignature = "(Landroid/content/Context;Ljava/lang/String;)V";
		const string GetPersistedTokenSignature = "()Ljava/lang/String;";
		const string SavePersistedTokenSignature = "(Ljava/lang/String;)V";

		/// <summary>
		/// A zero or null value in these caches means the item has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		static Delegate cb_getPersistedToken;
		static IntPtr id_getPersistedToken;
		static Delegate cb_savePersistedToken_Ljava_lang_String_;
		static IntPtr id_savePersistedToken_Ljava_lang_String_;

		internal static IntPtr class_ref
		{
			// Passing the field by ref lets the class reference be found once and cached in
			// java_class_handle.
			get { return JNIEnv.FindClass("com/galvalia/android/rtc/internal/client/fcm/PersistedToken", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(PersistedToken); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected PersistedToken(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public PersistedToken(Context context, string applicationKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists for this object, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr nativeApplicationKey = JNIEnv.NewString(applicationKey);
			try
			{
				JValue[] args = { new JValue(context), new JValue(nativeApplicationKey) };

				// A C# subclass gets an instance of its own registered Java type, so that Java
				// calls reach its overrides.
				if (GetType() != typeof(PersistedToken))
				{
					SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, args);
			}
			finally
			{
				// Runs even if construction throws, and the Java constructor has already received
				// the string by then.
				JNIEnv.DeleteLocalRef(nativeApplicationKey);
			}
		}

		/// <summary>
		/// Java calls to an overridden method enter C# through this delegate, which is built once
		/// and cached.
		/// </summary>
		static Delegate GetGetPersistedTokenHandler()
		{
			if (cb_getPersistedToken == null)
				cb_getPersistedToken = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetPersistedToken));
			return cb_getPersistedToken;
		}

		static IntPtr n_GetPersistedToken(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this.
			PersistedToken self = Java.Lang.Object.GetObject<PersistedToken>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# result goes back to Java as a new Java string.
			return JNIEnv.NewString(self.GetPersistedToken());
		}

		/// <summary>
		/// Returns the token that has been persisted to storage by the method SavePersistedToken(string).
		/// </summary>
		[Register("getPersistedToken", "()Ljava/lang/String;", "GetGetPersistedTokenHandler")]
		public virtual string GetPersistedToken()
		{
			if (id_getPersistedToken == IntPtr.Zero)
				id_getPersistedToken = JNIEnv.GetMethodID(class_ref, "getPersistedToken", GetPersistedTokenSignature);

			// A subclass calls the Java base method nonvirtually, so an override that calls the
			// base version does not loop back into itself through Java dispatch.
			if (GetType() == ThresholdType)
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getPersistedToken), JniHandleOwnership.TransferLocalRef);

			IntPtr methodId = JNIEnv.GetMethodID(ThresholdClass, "getPersistedToken", GetPersistedTokenSignature);
			return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, methodId), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSavePersistedToken_Ljava_lang_String_Handler()
		{
			if (cb_savePersistedToken_Ljava_lang_String_ == null)
				cb_savePersistedToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_SavePersistedToken_Ljava_lang_String_));
			return cb_savePersistedToken_Ljava_lang_String_;
		}

		static void n_SavePersistedToken_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PersistedToken self = Java.Lang.Object.GetObject<PersistedToken>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java owns the argument reference, so the conversion does not take or free it.
			string token = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			self.SavePersistedToken(token);
		}

		/// <summary>
		/// Save an FCM token to storage.
		/// </summary>
		[Register("savePersistedToken", "(Ljava/lang/String;)V", "GetSavePersistedToken_Ljava_lang_String_Handler")]
		public virtual void SavePersistedToken(string token)
		{
			if (id_savePersistedToken_Ljava_lang_String_ == IntPtr.Zero)
				id_savePersistedToken_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "savePersistedToken", SavePersistedTokenSignature);

			IntPtr nativeToken = JNIEnv.NewString(token);
			try
			{
				JValue[] args = { new JValue(nativeToken) };

				// The same nonvirtual rule used for GetPersistedToken keeps an override's base
				// call from recursing.
				if (GetType() == ThresholdType)
					JNIEnv.CallVoidMethod(Handle, id_savePersistedToken_Ljava_lang_String_, args);
				else
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "savePersistedToken", SavePersistedTokenSignature), args);
			}
			finally
			{
				// Frees the local string reference after the call, including when the Java call
				// throws.
				JNIEnv.DeleteLocalRef(nativeToken);
			}
		}
	}
}
