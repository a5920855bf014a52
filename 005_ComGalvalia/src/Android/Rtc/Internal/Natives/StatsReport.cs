/*
 * Sealed managed peer of com/galvalia/android/rtc/internal/natives/StatsReport. It supplies a
 * cached Java class lookup and threshold data, and wraps references through an internal
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/class[@name='StatsReport']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/StatsReport", DoNotGenerateAcw=true)]
	public sealed partial class StatsReport : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/StatsReport", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (StatsReport); }
		}

		/// <summary>
		/// transfer controls what happens to javaReference; for example TransferLocalRef means the
		/// base frees that local reference after taking it over.
		/// </summary>
		internal StatsReport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
