/*
 * Unsealed managed peer of com/galvalia/android/rtc/internal/natives/jni/Session. It has a cached
 * Java class lookup, threshold data for the base class, and a protected wrapping constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Session']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/Session", DoNotGenerateAcw=true)]
	public partial class Session : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The lookup runs at the first read of class_ref, and the result stays in
				// java_class_handle for later reads.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/Session", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Session); }
		}

		protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
