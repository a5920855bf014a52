/*
 * Managed peer of the Java enum com/galvalia/android/rtc/internal/Capability. It holds only a lazy
 * class lookup and a constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal']/class[@name='Capability']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/Capability", DoNotGenerateAcw=true)]
	public sealed partial class Capability : global::Java.Lang.Enum {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns that stored
				// handle on later reads.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/Capability", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Capability); }
		}

		internal Capability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
