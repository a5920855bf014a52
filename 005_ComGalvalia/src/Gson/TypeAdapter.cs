/*
 * Managed peer for an abstract Java class: class_ref resolves the class by its JNI name on first
 * use and caches the handle in java_class_handle, ThresholdClass and ThresholdType report that
 * class and this managed type to the runtime, and the protected constructor wraps an existing Java
 * reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson']/class[@name='TypeAdapter']"
	[global::Android.Runtime.Register ("com/galvalia/gson/TypeAdapter", DoNotGenerateAcw=true)]
	public abstract partial class TypeAdapter : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/gson/TypeAdapter", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TypeAdapter); }
		}

		protected TypeAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
