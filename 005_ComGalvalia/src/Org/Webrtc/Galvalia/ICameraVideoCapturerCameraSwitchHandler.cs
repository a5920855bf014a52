/*
 * Callback pair for the outcome of a camera switch: onCameraSwitchDone takes a boolean and
 * onCameraSwitchError a string, as their JNI signatures declare. The invoker wraps Java objects
 * that implement this pair. Validate rejects foreign handles, the constructor holds a global
 * reference to the object's class, and Dispose releases it once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']"
	[Register ("org/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler", "", "Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandlerInvoker")]
	public partial interface ICameraVideoCapturerCameraSwitchHandler : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']/method[@name='onCameraSwitchDone']"
		[Register ("onCameraSwitchDone", "(Z)V", "GetOnCameraSwitchDoneHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandlerInvoker, sinchaarBinding")]
		void OnCameraSwitchDone (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer.CameraSwitchHandler']/method[@name='onCameraSwitchError']"
		[Register ("onCameraSwitchError", "(Ljava/lang/String;)V", "GetOnCameraSwitchErrorHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandlerInvoker, sinchaarBinding")]
		void OnCameraSwitchError (string p0);
	}

	[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler", DoNotGenerateAcw=true)]
	internal partial class ICameraVideoCapturerCameraSwitchHandlerInvoker : global::Java.Lang.Object, ICameraVideoCapturerCameraSwitchHandler {
		/// <summary>
		/// Keyed by the nested interface's JNI name, with '$' between the outer and inner type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler", typeof (ICameraVideoCapturerCameraSwitchHandlerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor, so an invalid handle throws without ever being
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.CameraVideoCapturer$CameraSwitchHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check keeps DeleteGlobalRef from being handed a zero handle when Dispose runs
			// again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraVideoCapturerCameraSwitchHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local reference is turned into a global one and dropped straight away, so only
			// the global reference, owned by this wrapper, remains.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
