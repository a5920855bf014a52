/*
 * Wraps a Java enum, extending Java.Lang.Enum, whose abstract TranslateName maps a reflected Java
 * field to a string, per its JNI signature. The managed type is abstract too, so a call always
 * lands on a concrete subclass that wraps an existing Java constant.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson']/class[@name='FieldNamingPolicy']"
	[global::Android.Runtime.Register ("com/galvalia/gson/FieldNamingPolicy", DoNotGenerateAcw=true)]
	public abstract partial class FieldNamingPolicy : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The lookup result is cached in java_class_handle through the ref argument, so
				// the class is found once and reused.
				return JNIEnv.FindClass ("com/galvalia/gson/FieldNamingPolicy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldNamingPolicy); }
		}

		/// <summary>
		/// This constructor is protected so that subclasses can wrap a Java reference. The transfer
		/// value tells whether the wrapper takes ownership of the incoming reference.
		/// </summary>
		protected FieldNamingPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/class[@name='FieldNamingPolicy']/method[@name='translateName' and count(parameter)=1 and parameter[1][@type='java.lang.reflect.Field']]"
		[Register ("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateName_Ljava_lang_reflect_Field_Handler")]
		public abstract string TranslateName (global::Java.Lang.Reflect.Field p0);
	}
}
