/*
 * Managed interface for a Java video capturer that can switch cameras, plus the invoker used to
 * wrap Java objects that implement it. SwitchCamera takes a CameraSwitchHandler, through which its
 * outcome is reported. The invoker validates the handle, holds the object's class as a global
 * reference, and releases it on Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer']"
	[Register ("org/webrtc/galvalia/CameraVideoCapturer", "", "Org.Webrtc.Galvalia.ICameraVideoCapturerInvoker")]
	public partial interface ICameraVideoCapturer : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraVideoCapturer']/method[@name='switchCamera']"
		[Register ("switchCamera", "(Lorg/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler;)V", "GetSwitchCameraHandler:Org.Webrtc.Galvalia.ICameraVideoCapturerInvoker, sinchaarBinding")]
		void SwitchCamera (Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandler p0);
	}

	[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraVideoCapturer", DoNotGenerateAcw=true)]
	internal partial class ICameraVideoCapturerInvoker : global::Java.Lang.Object, ICameraVideoCapturer {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/galvalia/CameraVideoCapturer", typeof (ICameraVideoCapturerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the invoker type given to XAPeerMembers, not the interface.
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Fails with InvalidCastException when the Java object does not implement
			// CameraVideoCapturer, before base construction begins.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.CameraVideoCapturer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraVideoCapturerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Made global so the class handle outlives this constructor's JNI frame; Dispose
			// deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
