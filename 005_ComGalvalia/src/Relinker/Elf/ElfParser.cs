/*
 * Managed peer for the Java ElfParser class. class_ref resolves the class by its JNI name on first
 * use and reuses java_class_handle afterwards, ThresholdClass and ThresholdType report it to the
 * runtime, and the protected constructor wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.relinker.elf']/class[@name='ElfParser']"
	[global::Android.Runtime.Register ("com/galvalia/relinker/elf/ElfParser", DoNotGenerateAcw=true)]
	public partial class ElfParser : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/relinker/elf/ElfParser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ElfParser); }
		}

		protected ElfParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
