/*
 * Wraps the sealed Java FieldAttributes class so that existing Java instances can be held as
 * managed objects. No members are bound here, and instances come only through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson']/class[@name='FieldAttributes']"
	[global::Android.Runtime.Register ("com/galvalia/gson/FieldAttributes", DoNotGenerateAcw=true)]
	public sealed partial class FieldAttributes : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref and stores the looked-up class in
				// it, so later reads of class_ref reuse that cached handle.
				return JNIEnv.FindClass ("com/galvalia/gson/FieldAttributes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldAttributes); }
		}

		internal FieldAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
