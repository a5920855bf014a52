/*
 * Exposes the Java enum com.galvalia.android.rtc.ErrorType to C# as a class with one static
 * property per constant, plus ValueOf and Values. Every member reaches Java through class_ref,
 * which resolves the Java class by name. Each member looks up its JNI field or method ID on first
 * use and keeps it in a static field for later calls. Java references returned by JNI calls are
 * handed to Java.Lang.Object.GetObject or JNIEnv.GetArray with TransferLocalRef, so the managed
 * wrapper takes ownership of the local reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	/// <java-name>
	/// com/galvalia/android/rtc/ErrorType
	/// </java-name>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/ErrorType", DoNotGenerateAcw=true)]
	public sealed class ErrorType : global::Java.Lang.Enum {
		/// <summary>
		/// JNI field IDs for the four enum constants, one per property below; IntPtr.Zero means the
		/// lookup has not been done yet.
		/// </summary>
		static IntPtr CAPABILITY_jfieldId;
		static IntPtr NETWORK_jfieldId;
		static IntPtr OTHER_jfieldId;
		static IntPtr SIP_jfieldId;
		/// <summary>
		/// Passed by ref to JNIEnv.FindClass in class_ref, so the Java class handle found there is
		/// stored here.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs for the static valueOf and values methods, filled on first call of
		/// ValueOf and Values.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[global::Android.Runtime.Register ("CAPABILITY")]
		public static global::Com.Galvalia.Android.Rtc.ErrorType Capability {
			get {
				// Looks up the field ID only on the first read and reuses it after that; the other
				// three properties follow the same pattern with their own cache field.
				if (CAPABILITY_jfieldId == IntPtr.Zero)
					CAPABILITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CAPABILITY", "Lcom/galvalia/android/rtc/ErrorType;");
				// GetStaticObjectField returns a new local reference to the Java enum constant,
				// which is not yet owned by any wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, CAPABILITY_jfieldId);
				// TransferLocalRef gives ownership of the local reference to GetObject, so no
				// DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NETWORK")]
		public static global::Com.Galvalia.Android.Rtc.ErrorType Network {
			get {
				if (NETWORK_jfieldId == IntPtr.Zero)
					NETWORK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NETWORK_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OTHER")]
		public static global::Com.Galvalia.Android.Rtc.ErrorType Other {
			get {
				if (OTHER_jfieldId == IntPtr.Zero)
					OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SIP")]
		public static global::Com.Galvalia.Android.Rtc.ErrorType Sip {
			get {
				if (SIP_jfieldId == IntPtr.Zero)
					SIP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIP", "Lcom/galvalia/android/rtc/ErrorType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SIP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ErrorType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name; every field and method lookup in this class
		/// runs against the handle returned here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/ErrorType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ErrorType); }
		}

		/// <summary>
		/// Wraps an existing Java enum instance; transfer tells the base class whether it takes
		/// over the given reference.
		/// </summary>
		internal ErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/enum[@name='ErrorType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/ErrorType;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.ErrorType ValueOf (string p0)
		{
			// Looks up the static valueOf(String) method ID once and keeps it for later calls.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/ErrorType;");
			// Converts the managed string into a Java string local reference, which this method
			// owns and must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The single argument is passed in a one-element JValue array on the stack, and
				// the returned enum reference is taken over by GetObject through TransferLocalRef.
				global::Com.Galvalia.Android.Rtc.ErrorType __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.ErrorType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs in finally so the Java string reference is deleted whether valueOf returns
				// or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/enum[@name='ErrorType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/galvalia/android/rtc/ErrorType;", "")]
		public static global::Com.Galvalia.Android.Rtc.ErrorType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/ErrorType;");
			try {
				// GetArray turns the Java array returned by values() into a managed ErrorType[],
				// taking ownership of the array reference; the empty finally block does nothing.
				return (global::Com.Galvalia.Android.Rtc.ErrorType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.ErrorType));
			} finally {
			}
		}

	}
}
