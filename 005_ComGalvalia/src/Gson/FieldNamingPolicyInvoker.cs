/*
 * Lets managed code call translateName on a Java FieldNamingPolicy object it holds only as a
 * handle. The call is forwarded over JNI, and the Java string result is converted back to a
 * managed string.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galvalia.Gson {
	[global::Android.Runtime.RegisterAttribute("com/galvalia/gson/FieldNamingPolicy", DoNotGenerateAcw = true)]
	internal class FieldNamingPolicyInvoker : FieldNamingPolicy {
		/// <summary>
		/// Method ID for translateName; it is cached after the first call resolves it.
		/// </summary>
		static IntPtr id_translateName_Ljava_lang_reflect_Field_;

		public FieldNamingPolicyInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		protected override Type ThresholdType {
			get {return typeof (FieldNamingPolicyInvoker);} 
		}

		[global::Android.Runtime.RegisterAttribute("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler")]
		public override unsafe string TranslateName(global::Java.Lang.Reflect.Field p0)
        {
            // The ID is resolved against class_ref on first use, so that first call pays for the
            // lookup.
            if (id_translateName_Ljava_lang_reflect_Field_ == IntPtr.Zero)
                id_translateName_Ljava_lang_reflect_Field_ = JNIEnv.GetMethodID(class_ref, "translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;");
            try {
                JValue* __args = stackalloc JValue [1];
                // A null Field is sent to Java as a null reference.
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // TransferLocalRef lets GetString release the local reference to the Java string
                // once it has been converted; if the Java method returns null, the managed result
                // is null too.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_translateName_Ljava_lang_reflect_Field_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            } 
        }
	}
}
