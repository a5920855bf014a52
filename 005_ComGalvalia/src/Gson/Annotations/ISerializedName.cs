/*
 * Lets managed code treat a Java annotation object as an ISerializedName, where Value returns one
 * string and Alternate returns a string array, as the JNI signatures show. The invoker wraps a raw
 * handle in three steps. Its constructor validates the handle against the Java interface class. It
 * then keeps a global reference to the object's own runtime class, which ThresholdClass returns.
 * Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson.Annotations {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='SerializedName']"
	[Register ("com/galvalia/gson/annotations/SerializedName", "", "Com.Galvalia.Gson.Annotations.ISerializedNameInvoker")]
	public partial interface ISerializedName : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='SerializedName']/method[@name='alternate']"
		[Register ("alternate", "()[Ljava/lang/String;", "GetAlternateHandler:Com.Galvalia.Gson.Annotations.ISerializedNameInvoker, sinchaarBinding")]
		string[] Alternate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='SerializedName']/method[@name='value']"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Galvalia.Gson.Annotations.ISerializedNameInvoker, sinchaarBinding")]
		string Value ();
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/annotations/SerializedName", DoNotGenerateAcw=true)]
	internal partial class ISerializedNameInvoker : global::Java.Lang.Object, ISerializedName {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/annotations/SerializedName", typeof (ISerializedNameInvoker));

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
			// Validate runs as the base constructor argument, so a handle of the wrong Java type
			// throws InvalidCastException before the base stores it. The message names the
			// handle's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.annotations.SerializedName"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete makes a second Dispose skip the release instead
			// of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISerializedNameInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. It is promoted to a global reference, and the local slot is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
