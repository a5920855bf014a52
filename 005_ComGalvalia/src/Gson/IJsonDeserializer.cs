/*
 * Binds a Java interface whose Deserialize takes three arguments: a JsonElement, the target
 * reflect Type and an IJsonDeserializationContext. It returns a Java object. The invoker lets a
 * Java implementation be called through this interface. It validates the handle first, then keeps
 * the object's concrete class as a global reference until disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='JsonDeserializer']"
	[Register ("com/galvalia/gson/JsonDeserializer", "", "Com.Galvalia.Gson.IJsonDeserializerInvoker")]
	public partial interface IJsonDeserializer : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='JsonDeserializer']/method[@name='deserialize']"
		[Register ("deserialize", "(Lcom/galvalia/gson/JsonElement;Ljava/lang/reflect/Type;Lcom/galvalia/gson/JsonDeserializationContext;)Ljava/lang/Object;", "GetDeserializeHandler:Com.Galvalia.Gson.IJsonDeserializerInvoker, sinchaarBinding")]
		Java.Lang.Object Deserialize (global::Com.Galvalia.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1, global::Com.Galvalia.Gson.IJsonDeserializationContext p2);
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/JsonDeserializer", DoNotGenerateAcw=true)]
	internal partial class IJsonDeserializerInvoker : global::Java.Lang.Object, IJsonDeserializer {
		/// <summary>
		/// The peer-member table is keyed by the JNI interface name. java_class_ref resolves that
		/// interface class from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/JsonDeserializer", typeof (IJsonDeserializerInvoker));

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
			// The check runs before the base constructor stores the handle, so an object that does
			// not implement the interface fails with InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.JsonDeserializer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Clearing the field prevents a double delete if Dispose runs more than once.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonDeserializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// GetObjectClass returns a local reference, so it is promoted to a global one before
			// being stored, and the local reference is released straight away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
