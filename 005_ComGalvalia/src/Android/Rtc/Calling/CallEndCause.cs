/*
 * Binds the Java enum CallEndCause to a sealed managed class derived from Java.Lang.Enum; its
 * constants live in the other part of the class. Each member resolves a JNI ID once into a static
 * IntPtr through class_ref. It then calls into Java and converts what comes back, either as a
 * plain int or as references wrapped by GetObject or GetArray.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/class[@name='CallEndCause']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallEndCause", DoNotGenerateAcw=true)]
	public sealed partial class CallEndCause : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class on first use and stores it in java_class_handle
		/// through the ref parameter. Later calls return the stored handle, so every member shares
		/// one class lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallEndCause", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallEndCause); }
		}

		internal CallEndCause (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/class[@name='CallEndCause']/method[@name='getValue' and count(parameter)=0]"
		public int Value {
			[global::Android.Runtime.Register ("getValue", "()I", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()I");
				try {
					return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue);
				} finally {
				}
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallEndCause;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Calling.CallEndCause ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallEndCause;");
			// The managed name becomes a Java string. The finally block deletes that string's
			// local reference on every path, including when valueOf throws for a name that matches
			// no constant.
			IntPtr native_name = JNIEnv.NewString (p0);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_name);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args);
				return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/galvalia/android/rtc/calling/CallEndCause;", "")]
		public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/calling/CallEndCause;");
			try {
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				return (global::Com.Galvalia.Android.Rtc.Calling.CallEndCause[]) JNIEnv.GetArray (result, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.Calling.CallEndCause));
			} finally {
			}
		}

	}

}
