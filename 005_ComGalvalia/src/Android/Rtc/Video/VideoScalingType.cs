/*
 * Exposes a Java enum's three constants and its valueOf and values methods to C# through JNI. Each
 * accessor looks up a JNI field or method ID on first use and caches it in a static. It then reads
 * or calls through the class reference from class_ref and wraps the returned local reference as a
 * managed VideoScalingType. The wrapper takes ownership of that reference. class_ref resolves the
 * Java class into java_class_handle, and every lookup depends on it.
 */
using System;

using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Video
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']"
	[global::Android.Runtime.Register("com/galvalia/android/rtc/video/VideoScalingType", DoNotGenerateAcw=true)]
	public sealed class VideoScalingType : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for ASPECT_BALANCED. It stays zero until the getter first runs and
		/// fills it.
		/// </summary>
		static nint ASPECT_BALANCED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/field[@name='ASPECT_BALANCED']"
		[Register ("ASPECT_BALANCED")]
		public static Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectBalanced {
			get {
				// The ID is resolved only once, and later reads reuse it, so the signature string
				// must match the Java field's type exactly.
				if (ASPECT_BALANCED_jfieldId == IntPtr.Zero)
					ASPECT_BALANCED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASPECT_BALANCED", "Lcom/galvalia/android/rtc/video/VideoScalingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASPECT_BALANCED_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, which is why no
				// DeleteLocalRef follows here.
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.VideoScalingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for ASPECT_FILL, filled lazily the same way as the others.
		/// </summary>
		static nint ASPECT_FILL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/field[@name='ASPECT_FILL']"
		[Register ("ASPECT_FILL")]
		public static Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectFill {
			get {
				if (ASPECT_FILL_jfieldId == IntPtr.Zero)
					ASPECT_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASPECT_FILL", "Lcom/galvalia/android/rtc/video/VideoScalingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASPECT_FILL_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.VideoScalingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID for ASPECT_FIT, filled lazily on the first AspectFit read.
		/// </summary>
		static nint ASPECT_FIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/field[@name='ASPECT_FIT']"
		[Register ("ASPECT_FIT")]
		public static Com.Galvalia.Android.Rtc.Video.VideoScalingType AspectFit {
			get {
				if (ASPECT_FIT_jfieldId == IntPtr.Zero)
					ASPECT_FIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASPECT_FIT", "Lcom/galvalia/android/rtc/video/VideoScalingType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASPECT_FIT_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.VideoScalingType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Passed by ref to FindClass, so the resolved class handle is stored here and reused on
		/// later class_ref reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/video/VideoScalingType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VideoScalingType); }
		}

		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/video/VideoScalingType;", "")]
		public static unsafe Com.Galvalia.Android.Rtc.Video.VideoScalingType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/video/VideoScalingType;");

			// Creates a Java string local reference for the name, and the finally block deletes it
			// even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Holds the single argument in a one-slot array on the stack.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// For example, ValueOf("ASPECT_FIT") yields the same constant that AspectFit
				// returns. A name that matches no constant makes Java's valueOf throw.
				global::Com.Galvalia.Android.Rtc.Video.VideoScalingType __ret = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Video.VideoScalingType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.video']/class[@name='VideoScalingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/galvalia/android/rtc/video/VideoScalingType;", "")]
		public static unsafe Com.Galvalia.Android.Rtc.Video.VideoScalingType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/video/VideoScalingType;");
			try {
				// GetArray turns the returned Java array into a managed array of wrappers, one per
				// constant, and takes over the array reference.
				return (Com.Galvalia.Android.Rtc.Video.VideoScalingType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Galvalia.Android.Rtc.Video.VideoScalingType));
			} finally {
			}
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer tells the base whether it takes over that
		/// reference.
		/// </summary>
		internal VideoScalingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
