/*
 * Declares the managed form of the Java annotation interface com/galvalia/gson/annotations/Expose,
 * with Deserialize and Serialize flags, and an invoker that wraps Java objects of that type.
 * Unlike the FindClass-based peers, the invoker gets its Java type handle and its managed type
 * from a static XAPeerMembers. At construction it checks the handle against the Expose type and
 * then keeps a global reference to the object's concrete class. Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson.Annotations {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='Expose']"
	[Register ("com/galvalia/gson/annotations/Expose", "", "Com.Galvalia.Gson.Annotations.IExposeInvoker")]
	public partial interface IExpose : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='Expose']/method[@name='deserialize']"
		[Register ("deserialize", "()Z", "GetDeserializeHandler:Com.Galvalia.Gson.Annotations.IExposeInvoker, sinchaarBinding")]
		bool Deserialize ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='Expose']/method[@name='serialize']"
		[Register ("serialize", "()Z", "GetSerializeHandler:Com.Galvalia.Gson.Annotations.IExposeInvoker, sinchaarBinding")]
		bool Serialize ();
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/annotations/Expose", DoNotGenerateAcw=true)]
	internal partial class IExposeInvoker : global::Java.Lang.Object, IExpose {
		/// <summary>
		/// Created once per type with the JNI name and typeof(IExposeInvoker); java_class_ref and
		/// ThresholdType both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/annotations/Expose", typeof (IExposeInvoker));

		/// <summary>
		/// The handle comes from the peer members' Java type, not from a FindClass call in this
		/// file, and it is used only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class pinned per instance, which may be a class that
			// implements Expose rather than Expose itself.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects any handle whose object is not an Expose instance by throwing
			// InvalidCastException before the base constructor keeps it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.annotations.Expose"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after the release, so a second Dispose skips DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IExposeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in this JNI frame; it is
			// promoted to a global reference and the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
