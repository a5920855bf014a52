/*
 * Wraps the Java TypeToken class, which is passed to ITypeAdapterFactory.Create. The class is
 * neither sealed nor abstract, and its protected handle constructor lets subclasses wrap existing
 * Java references.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Gson.Reflect {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.gson.reflect']/class[@name='TypeToken']"
	[global::Android.Runtime.Register ("com/galvalia/gson/reflect/TypeToken", DoNotGenerateAcw=true)]
	public partial class TypeToken : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/gson/reflect/TypeToken", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TypeToken); }
		}

		/// <summary>
		/// The transfer argument tells the base whether this wrapper takes over ownership of the
		/// incoming Java reference.
		/// </summary>
		protected TypeToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
