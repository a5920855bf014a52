/*
 * Managed wrapper for a Java enum that describes a call's direction. No constants are listed here,
 * so instances come from Java, for example through ICall.Direction, using the internal
 * constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/class[@name='CallDirection']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallDirection", DoNotGenerateAcw=true)]
	public sealed partial class CallDirection : global::Java.Lang.Enum {

		/// <summary>
		/// The first class_ref read sets this through FindClass, and later reads reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallDirection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CallDirection); }
		}

		internal CallDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
