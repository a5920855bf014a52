/*
 * Exposes a static entry point that calls a static Java method and wraps the Java builder it
 * returns as an IGalvaliaClientBuilder, which starts the builder chain wrapped in the next file.
 * The Java class handle and the method ID are looked up on first use and kept in static fields, so
 * later reads skip both JNI lookups.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='Galvalia']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/Galvalia", DoNotGenerateAcw=true)]
	public partial class Galvalia : global::Java.Lang.Object {

		/// <summary>
		/// Cached global reference to the Java class. It stays zero until class_ref is first read,
		/// and FindClass fills it then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/Galvalia", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Galvalia); }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer tells the base class whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected Galvalia (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getGalvaliaClientBuilder;
		public static unsafe global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder GalvaliaClientBuilder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='Galvalia']/method[@name='getGalvaliaClientBuilder' and count(parameter)=0]"
			[Register ("getGalvaliaClientBuilder", "()Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetGetGalvaliaClientBuilderHandler")]
			get {
				// Zero means the static method ID has not been resolved yet. The lookup runs once,
				// and the static field serves every later read.
				if (id_getGalvaliaClientBuilder == IntPtr.Zero)
					id_getGalvaliaClientBuilder = JNIEnv.GetStaticMethodID (class_ref, "getGalvaliaClientBuilder", "()Lcom/galvalia/android/rtc/GalvaliaClientBuilder;");
				try {
					// TransferLocalRef gives the local reference returned by Java to the wrapper,
					// which releases it; a null Java result comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.IGalvaliaClientBuilder> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getGalvaliaClientBuilder), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
