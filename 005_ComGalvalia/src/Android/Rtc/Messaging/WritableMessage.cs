/*
 * Unsealed managed peer of com/galvalia/android/rtc/messaging/WritableMessage. It provides the
 * Java class lookup and managed type that the base class needs, plus a protected constructor for
 * wrapping.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Messaging {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.messaging']/class[@name='WritableMessage']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/messaging/WritableMessage", DoNotGenerateAcw=true)]
	public partial class WritableMessage : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/messaging/WritableMessage", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WritableMessage); }
		}

		/// <summary>
		/// Managed subclasses chain to this constructor to adopt an existing Java WritableMessage
		/// reference.
		/// </summary>
		protected WritableMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
