/*
 * Wraps the abstract Java JsonElement class, the base of JsonObject, which the serializer and
 * deserializer interfaces pass around. It binds no members, and existing Java objects are wrapped
 * through the protected handle constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson']/class[@name='JsonElement']"
	[global::Android.Runtime.Register ("com/galvalia/gson/JsonElement", DoNotGenerateAcw=true)]
	public abstract partial class JsonElement : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class is looked up once and then cached in java_class_handle through the ref
				// argument.
				return JNIEnv.FindClass ("com/galvalia/gson/JsonElement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JsonElement); }
		}

		protected JsonElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
