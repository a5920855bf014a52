/*
 * Binds a Java interface whose Create takes a Gson object and a TypeToken and returns a
 * TypeAdapter. The invoker wraps Java implementations for managed callers. It checks each handle
 * against the interface class, then keeps the object's own class as a global reference, which
 * Dispose releases.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='TypeAdapterFactory']"
	[Register ("com/galvalia/gson/TypeAdapterFactory", "", "Com.Galvalia.Gson.ITypeAdapterFactoryInvoker")]
	public partial interface ITypeAdapterFactory : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='TypeAdapterFactory']/method[@name='create']"
		[Register ("create", "(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;", "GetCreateHandler:Com.Galvalia.Gson.ITypeAdapterFactoryInvoker, sinchaarBinding")]
		global::Com.Galvalia.Gson.TypeAdapter Create (global::Com.Galvalia.Gson.Gson p0, global::Com.Galvalia.Gson.Reflect.TypeToken p1);
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/TypeAdapterFactory", DoNotGenerateAcw=true)]
	internal partial class ITypeAdapterFactoryInvoker : global::Java.Lang.Object, ITypeAdapterFactory {
		/// <summary>
		/// _members links the JNI interface name to this invoker. The interface class used by
		/// Validate is resolved from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/TypeAdapterFactory", typeof (ITypeAdapterFactoryInvoker));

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
			// The instance-of check happens inside the base constructor argument, so an invalid
			// handle throws InvalidCastException and no wrapper is created.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.TypeAdapterFactory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field guards against deleting the same global reference twice on a
			// repeated Dispose.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITypeAdapterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The local class reference is valid only in this frame, so a global copy is kept and
			// the local one is released.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
