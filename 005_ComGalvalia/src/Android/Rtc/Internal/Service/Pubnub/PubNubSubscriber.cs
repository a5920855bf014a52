/*
 * Unsealed managed peer of com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber. It
 * finds its Java class lazily, reports threshold data to its base and wraps references through a
 * protected constructor.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubSubscriber']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber", DoNotGenerateAcw=true)]
	public partial class PubNubSubscriber : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first access resolves the class and stores it in java_class_handle; later
				// accesses return that stored handle without a new lookup.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubSubscriber); }
		}

		protected PubNubSubscriber (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
