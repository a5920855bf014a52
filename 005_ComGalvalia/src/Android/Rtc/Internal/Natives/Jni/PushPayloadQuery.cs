/*
 * Managed peer of com/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery together with its
 * nested Java class PushPayloadQueryResult. Each of the two types keeps its own static
 * java_class_handle and class_ref, so each resolves and caches its Java class on its own. Both
 * report their own Java class and managed type as threshold values and wrap Java references
 * through protected constructors.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='PushPayloadQuery']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery", DoNotGenerateAcw=true)]
	public partial class PushPayloadQuery : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='PushPayloadQuery.PushPayloadQueryResult']"
		[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery$PushPayloadQueryResult", DoNotGenerateAcw=true)]
		public partial class PushPayloadQueryResult : global::Java.Lang.Object {

			/// <summary>
			/// A separate static cache from the outer class's java_class_handle, so the outer and
			/// nested lookups never overwrite each other.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The dollar sign is the JVM's separator for a nested class, so this finds
					// PushPayloadQuery$PushPayloadQueryResult, not the outer class.
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery$PushPayloadQueryResult", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Reports the nested managed type, so dispatch decisions for a result object
				// compare against PushPayloadQueryResult, not PushPayloadQuery.
				get { return typeof (PushPayloadQueryResult); }
			}

			protected PushPayloadQueryResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PushPayloadQuery); }
		}

		/// <summary>
		/// Protected, so only this class or a managed subclass can wrap an existing Java
		/// PushPayloadQuery reference.
		/// </summary>
		protected PushPayloadQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
