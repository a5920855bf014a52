/*
 * Wraps the Java exception class for malformed JSON text, so managed code can create it with a
 * message, a cause, or both, and can wrap an existing Java instance of it. Each public constructor
 * first calls the base with no handle. It then resolves the Java class through class_ref, looks up
 * and caches the matching constructor ID, and builds the Java object from a stack-allocated
 * argument array. Finally it binds the returned local reference to this wrapper. The class handle
 * and the three constructor IDs are static, so all instances share them after the first lookup.
 */
namespace Com.Galvalia.Gson.Stream {

	[global::Android.Runtime.Register ("com/galvalia/gson/stream/MalformedJsonException", DoNotGenerateAcw = true)]
	public sealed class MalformedJsonException : global::Java.IO.IOException {

		/// <summary>
		/// Zero until class_ref's first FindClass call stores the found class here through the ref
		/// argument; later calls reuse it.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;

		/// <summary>
		/// Each constructor ID stays zero until its constructor first runs, which then caches it so
		/// GetMethodID is called once per signature.
		/// </summary>
		static global::System.IntPtr id_ctor_Ljava_lang_String_;
		static global::System.IntPtr id_ctor_Ljava_lang_String_Ljava_lang_Throwable_;
		static global::System.IntPtr id_ctor_Ljava_lang_Throwable_;

		internal static global::System.IntPtr class_ref {
			get {
				return global::Android.Runtime.JNIEnv.FindClass ("com/galvalia/gson/stream/MalformedJsonException", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both threshold members report this class, so the base Java.Lang.Object resolves its Java
		/// calls against this type rather than IOException.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MalformedJsonException); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal MalformedJsonException (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MalformedJsonException (string p0)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call was given a zero handle, so a nonzero Handle here means the Java
			// object is already bound and nothing more should be created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// NewString yields a local reference to a Java string that the finally block must
			// release, even if creation throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				if (GetType () != typeof (MalformedJsonException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == global::System.IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// SetHandle runs before FinishCreateInstance, so the new Java object is tied to
				// this wrapper before its constructor completes; TransferLocalRef hands the local
				// reference to the wrapper.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe MalformedJsonException (string p0, global::Java.Lang.Throwable p1)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The message string is released in the finally block, but the cause p1 is only
			// wrapped in a JValue, so its reference stays with the caller.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue ((global::Android.Runtime.IJavaObject) p1);
				if (GetType () != typeof (MalformedJsonException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args),
						global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ == global::System.IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_Throwable_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/Throwable;)V");
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_Throwable_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
		public unsafe MalformedJsonException (global::Java.Lang.Throwable p0)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// This overload creates no Java string, so it has no local reference to free and needs
			// no try/finally.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue ((global::Android.Runtime.IJavaObject) p0);
			if (GetType () != typeof (MalformedJsonException)) {
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Throwable;)V", __args),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Throwable;)V", __args);
				return;
			}

			// This ID is looked up on first use of this constructor, in the same way as the other
			// two.
			if (id_ctor_Ljava_lang_Throwable_ == global::System.IntPtr.Zero)
				id_ctor_Ljava_lang_Throwable_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Throwable;)V");
			SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Throwable_, __args),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Throwable_, __args);
		}
	}
}
