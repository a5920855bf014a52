/*
 * Declares the managed face of a Java camera-enumerator interface, plus the invoker class that the
 * Register attribute names for wrapping Java objects that implement it. Validate runs before the
 * base constructor and checks that the handle really is such an object. The constructor then pins
 * the object's concrete Java class as a global reference in class_ref, which ThresholdClass hands
 * to the runtime. Dispose releases that reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraEnumerator']"
	[Register ("org/webrtc/galvalia/CameraEnumerator", "", "Org.Webrtc.Galvalia.ICameraEnumeratorInvoker")]
	public partial interface ICameraEnumerator : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraEnumerator']/method[@name='createCapturer']"
		[Register ("createCapturer", "(Ljava/lang/String;Lorg/webrtc/galvalia/CameraVideoCapturer$CameraEventsHandler;)Lorg/webrtc/galvalia/CameraVideoCapturer;", "GetCreateCapturerHandler:Org.Webrtc.Galvalia.ICameraEnumeratorInvoker, sinchaarBinding")]
		ICameraVideoCapturer CreateCapturer (string p0, Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandler p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraEnumerator']/method[@name='getDeviceNames']"
		[Register ("getDeviceNames", "()[Ljava/lang/String;", "GetGetDeviceNamesHandler:Org.Webrtc.Galvalia.ICameraEnumeratorInvoker, sinchaarBinding")]
		string[] GetDeviceNames ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraEnumerator']/method[@name='isFrontFacing']"
		[Register ("isFrontFacing", "(Ljava/lang/String;)Z", "GetIsFrontFacingHandler:Org.Webrtc.Galvalia.ICameraEnumeratorInvoker, sinchaarBinding")]
		bool IsFrontFacing (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.webrtc.galvalia']/interface[@name='CameraEnumerator']/method[@name='isBackFacing']"
		[Register ("isBackFacing", "(Ljava/lang/String;)Z", "GetIsBackFacingHandler:Org.Webrtc.Galvalia.ICameraEnumeratorInvoker, sinchaarBinding")]
		bool IsBackFacing (string p0);
	}

	[global::Android.Runtime.Register ("org/webrtc/galvalia/CameraEnumerator", DoNotGenerateAcw=true)]
	internal partial class ICameraEnumeratorInvoker : global::Java.Lang.Object, ICameraEnumerator {
		/// <summary>
		/// Looked up through the interface's JNI name; java_class_ref reads the interface class
		/// from here, while ThresholdType reports the invoker type passed alongside it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/webrtc/galvalia/CameraEnumerator", typeof (ICameraEnumeratorInvoker));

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

		/// <summary>
		/// Called inside the base-constructor argument, so a handle that does not implement the
		/// interface throws InvalidCastException, naming its real Java class, before any wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.webrtc.galvalia.CameraEnumerator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose skips it instead of freeing the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICameraEnumeratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame.
			// It is promoted to a global one that lasts as long as the wrapper, and the local
			// reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
