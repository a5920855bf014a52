/*
 * Unsealed managed peer of
 * com/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl. It finds its Java class
 * lazily and hands that class and its managed type to the Java.Lang.Object base.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeServiceProviderImpl']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl", DoNotGenerateAcw=true)]
	public partial class NativeServiceProviderImpl : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/NativeServiceProviderImpl", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeServiceProviderImpl); }
		}

		/// <summary>
		/// The handle and ownership flag pass straight to the base, which decides from transfer
		/// whether to adopt javaReference or keep its own reference.
		/// </summary>
		protected NativeServiceProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
