/*
 * Abstract managed peer of com/galvalia/android/rtc/internal/natives/jni/NativeProxy. It supplies
 * a lazily found Java class and threshold data to its subclasses.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='NativeProxy']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/NativeProxy", DoNotGenerateAcw=true)]
	public abstract partial class NativeProxy : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/NativeProxy", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NativeProxy); }
		}

		/// <summary>
		/// The class is abstract, so this constructor can run only when a derived class chains to
		/// it with an existing Java reference.
		/// </summary>
		protected NativeProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
