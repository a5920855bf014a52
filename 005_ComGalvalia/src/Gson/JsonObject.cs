/*
 * Wraps the sealed Java JsonObject class as a managed subclass of JsonElement, so it can be used
 * wherever a JsonElement is expected. Instances come only from existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson']/class[@name='JsonObject']"
	[global::Android.Runtime.Register ("com/galvalia/gson/JsonObject", DoNotGenerateAcw=true)]
	public sealed partial class JsonObject : global::Com.Galvalia.Gson.JsonElement {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The lookup stores its result in java_class_handle by ref, so later reads reuse
				// the cached class handle.
				return JNIEnv.FindClass ("com/galvalia/gson/JsonObject", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonObject); }
		}

		internal JsonObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
