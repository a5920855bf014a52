/*
 * Callback interface of five camera-event methods. onCameraOpening receives an int, onCameraError
 * and onCameraFreezed a string, and onFirstFrameAvailable and onCameraClosed nothing. Each
 * Register attribute maps the Java method to its managed name. The invoker wraps a Java object
 * that implements the interface: it validates the incoming handle against the interface class,
 * keeps a global reference to the object's own class for ThresholdClass, and frees it in Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraEventsHandler']"
	[Register ("org/webrtc/galvalia/CameraVideoCapturer$CameraEventsHandler", "", "Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandlerInvoker")]
	public partial interface ICameraVideoCapturerCameraEventsHandler : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraEventsHandler']/method[@name='onCameraError']"
		[Register ("onCameraError", "(Ljava/lang/String;)V", "GetOnCameraErrorHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandlerInvoker, sinchaarBinding")]
		void OnCameraError (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraEventsHandler']/method[@name='onCameraFreezed']"
		[Register ("onCameraFreezed", "(Ljava/lang/String;)V", "GetOnCameraFreezedHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandlerInvoker, sinchaarBinding")]
		void OnCameraFreezed (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraEventsHandler']/method[@name='onCameraOpening']"
		[Register ("onCameraOpening", "(I)V", "GetOnCameraOpeningHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandlerInvoker, sinchaarBinding")]
		void OnCameraOpening (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraEventsHandler']/method[@name='onFirstFrameAvailable']"
		[Register ("onFirstFrameAvailable", "()V", "GetOnFirstFrameAvailableHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandlerInvoker, sinchaarBinding")]
		void OnFirstFrameAvailable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraEventsHandler']/method[@name='onCameraClosed']"
		[Register ("onCameraClosed", "()V", "GetOnCameraClosedHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandlerInvoker, sinchaarBinding")]
		void OnCameraClosed ();
	}

	[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraVideoCapturer$CameraEventsHandler", DoNotGenerateAcw=true)]
	internal partial class ICameraVideoCapturerCameraEventsHandlerInvoker : global::Java.Lang.Object, ICameraVideoCapturerCameraEventsHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/galvalia/CameraVideoCapturer$CameraEventsHandler", typeof (ICameraVideoCapturerCameraEventsHandlerInvoker));

		/// <summary>
		/// The interface's class, taken from the peer members; Validate tests handles against it,
		/// whereas ThresholdClass uses the per-object class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, set by the constructor and
		/// zeroed by Dispose; IntPtr.Zero marks it as released.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts objects whose class implements the interface through a
			// superclass; anything else throws InvalidCastException naming its class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.CameraVideoCapturer$CameraEventsHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset even when no reference was held, which leaves the field in its released state.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraVideoCapturerCameraEventsHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle has already been set by the base constructor at this point, so the object's
			// runtime class can be fetched here.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Freeing the local reference keeps the JNI local-reference table from filling when
			// many wrappers are built within one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
