/*
 * Binds the Java enum CallState to a sealed managed subclass of Java.Lang.Enum, with lookup by
 * name and a list of all constants. Unlike CallEndCause, it binds no getValue method.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/class[@name='CallState']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallState", DoNotGenerateAcw=true)]
	public sealed partial class CallState : global::Java.Lang.Enum {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallState", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallState); }
		}

		/// <summary>
		/// Wraps an existing Java reference rather than creating a Java object. The transfer
		/// argument tells the base class how to treat ownership of that reference.
		/// </summary>
		internal CallState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallState;", "")]
		public static unsafe global::Com.Galvalia.Android.Rtc.Calling.CallState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/CallState;");
			IntPtr native_name = JNIEnv.NewString (p0);
			try {
				// stackalloc puts the single argument on the stack, so the call needs no heap
				// allocation. The method is marked unsafe because of this pointer.
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (native_name);
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, args);
				return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallState> (result, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static IntPtr id_values;
		[global::Android.Runtime.Register ("values", "()[Lcom/galvalia/android/rtc/calling/CallState;", "")]
		public static global::Com.Galvalia.Android.Rtc.Calling.CallState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/galvalia/android/rtc/calling/CallState;");
			try {
				IntPtr result = JNIEnv.CallStaticObjectMethod (class_ref, id_values);
				// GetArray turns the Java array into a managed CallState array. With
				// TransferLocalRef, the array's local reference passes to GetArray, and this
				// method keeps none.
				return (global::Com.Galvalia.Android.Rtc.Calling.CallState[]) JNIEnv.GetArray (result, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Galvalia.Android.Rtc.Calling.CallState));
			} finally {
			}
		}
	}

}
