/*
 * Observer interface of four callbacks, each with a JNI signature that fixes its Java types.
 * onCapturerStarted takes a boolean and onOutputFormatRequest three ints. onTextureFrameCaptured
 * takes three ints, a float array, an int and a long, and onByteBufferFrameCaptured a byte array,
 * three ints and a long. The invoker that wraps a Java object implementing it validates the
 * handle, keeps the object's class as a global reference, and frees it on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']"
	[Register ("org/webrtc/galvalia/VideoCapturer$CapturerObserver", "", "Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker")]
	public partial interface IVideoCapturerCapturerObserver : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onCapturerStarted']"
		[Register ("onCapturerStarted", "(Z)V", "GetOnCapturerStartedHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, sinchaarBinding")]
		void OnCapturerStarted (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onTextureFrameCaptured']"
		[Register ("onTextureFrameCaptured", "(III[FIJ)V", "GetOnTextureFrameCapturedHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, sinchaarBinding")]
		void OnTextureFrameCaptured (int p0, int p1, int p2, float[] p3, int p4, long p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onOutputFormatRequest']"
		[Register ("onOutputFormatRequest", "(III)V", "GetOnOutputFormatRequestHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, sinchaarBinding")]
		void OnOutputFormatRequest (int p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='VideoCapturer.CapturerObserver']/method[@name='onByteBufferFrameCaptured']"
		[Register ("onByteBufferFrameCaptured", "([BIIIJ)V", "GetOnByteBufferFrameCapturedHandler:Org.Webrtc.Galvalia.IVideoCapturerCapturerObserverInvoker, sinchaarBinding")]
		void OnByteBufferFrameCaptured (byte[] p0, int p1, int p2, int p3, long p4);
	}

	[global::Android.Runtime.Register ("org/webrtc/galvalia/VideoCapturer$CapturerObserver", DoNotGenerateAcw=true)]
	internal partial class IVideoCapturerCapturerObserverInvoker : global::Java.Lang.Object, IVideoCapturerCapturerObserver {
		/// <summary>
		/// Peer members for the nested CapturerObserver interface; java_class_ref and ThresholdType
		/// both read from this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/galvalia/VideoCapturer$CapturerObserver", typeof (IVideoCapturerCapturerObserverInvoker));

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
			// Runs inside the base-constructor call, so a mismatched handle throws
			// InvalidCastException before the base wraps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.VideoCapturer$CapturerObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skips the delete when the reference has already been released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoCapturerCapturerObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is set by the base constructor, so the wrapped object's own class can be
			// asked for here and kept as a global reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
