/*
 * Managed interface for a Java video capturer that offers a supported-format list, a stop call and
 * a Java dispose method, plus the invoker that wraps Java objects implementing it. Java's dispose
 * is surfaced as a new Dispose that hides IDisposable.Dispose. Which of the two runs therefore
 * depends on the static type it is called through.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']"
	[Register ("org/webrtc/galvalia/VideoCapturer", "", "Org.Webrtc.Galvalia.IVideoCapturerInvoker")]
	public partial interface IVideoCapturer : IJavaObject, IDisposable {
		/// <summary>
		/// getSupportedFormats returns a java.util.List in its JNI signature; the binding exposes
		/// it as an IList of the CaptureFormat peer.
		/// </summary>
		global::System.Collections.Generic.IList<CameraEnumerationAndroid.CaptureFormat> SupportedFormats {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']/method[@name='getSupportedFormats' and count(parameter)=0]"
			[Register ("getSupportedFormats", "()Ljava/util/List;", "GetGetSupportedFormatsHandler:Org.Webrtc.Galvalia.IVideoCapturerInvoker, sinchaarBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']/method[@name='stopCapture']"
		[Register ("stopCapture", "()V", "GetStopCaptureHandler:Org.Webrtc.Galvalia.IVideoCapturerInvoker, sinchaarBinding")]
		void StopCapture ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer']/method[@name='dispose']"
		[Register ("dispose", "()V", "GetDisposeHandler:Org.Webrtc.Galvalia.IVideoCapturerInvoker, sinchaarBinding")]
		new void Dispose ();
	}

	[global::Android.Runtime.Register ("org/webrtc/galvalia/VideoCapturer", DoNotGenerateAcw=true)]
	internal partial class IVideoCapturerInvoker : global::Java.Lang.Object, IVideoCapturer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/galvalia/VideoCapturer", typeof (IVideoCapturerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose object is not a VideoCapturer, with InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.VideoCapturer"));
			return handle;
		}

		/// <summary>
		/// This is the wrapper's IDisposable path; it releases class_ref and then the base peer.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoCapturerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle has been set by the base constructor by now, so the object's class can be
			// read here and held globally.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
