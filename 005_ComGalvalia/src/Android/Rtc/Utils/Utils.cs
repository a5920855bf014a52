/*
 * Sealed managed peer of com/galvalia/android/rtc/utils/Utils. It has a cached class lookup,
 * threshold data and an internal wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Utils {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.utils']/class[@name='Utils']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/utils/Utils", DoNotGenerateAcw=true)]
	public sealed partial class Utils : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The class handle is resolved on the first read and reused afterwards through
				// java_class_handle.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/utils/Utils", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Utils); }
		}

		internal Utils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
