/*
 * Managed peers for a Java class and its nested CaptureFormat class, whose JNI name joins outer
 * and inner names with '$'. Each peer keeps its own cached class handle and reports it to the
 * runtime through ThresholdClass. Each is built only around an existing Java reference, through
 * its protected constructor.
 */
using System;
using Android.Runtime;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc.galvalia']/class[@name='CameraEnumerationAndroid']"
	[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraEnumerationAndroid", DoNotGenerateAcw=true)]
	public partial class CameraEnumerationAndroid : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='org.webrtc.galvalia']/class[@name='CameraEnumerationAndroid.CaptureFormat']"
		[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraEnumerationAndroid$CaptureFormat", DoNotGenerateAcw=true)]
		public partial class CaptureFormat : global::Java.Lang.Object {

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// The '$' form is the JNI name of the nested class; looking up the outer name
					// alone would resolve CameraEnumerationAndroid instead.
					return JNIEnv.FindClass ("org/webrtc/galvalia/CameraEnumerationAndroid$CaptureFormat", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (CaptureFormat); }
			}

			protected CaptureFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/webrtc/galvalia/CameraEnumerationAndroid", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CameraEnumerationAndroid); }
		}

		/// <summary>
		/// With no public constructor, instances come only from wrapping an existing Java object,
		/// by the runtime or a subclass, with transfer saying whether the reference is taken over
		/// or shared.
		/// </summary>
		protected CameraEnumerationAndroid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
