/*
 * Binds a Java interface whose Serialize takes an object, its reflect Type and an
 * IJsonSerializationContext, and returns a JsonElement. The invoker lets a Java implementation be
 * called through this interface. It validates the handle before wrapping and holds the concrete
 * class as a global reference until disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='JsonSerializer']"
	[Register ("com/galvalia/gson/JsonSerializer", "", "Com.Galvalia.Gson.IJsonSerializerInvoker")]
	public partial interface IJsonSerializer : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='JsonSerializer']/method[@name='serialize']"
		[Register ("serialize", "(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/galvalia/gson/JsonSerializationContext;)Lcom/galvalia/gson/JsonElement;", "GetSerializeHandler:Com.Galvalia.Gson.IJsonSerializerInvoker, sinchaarBinding")]
		global::Com.Galvalia.Gson.JsonElement Serialize (Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::Com.Galvalia.Gson.IJsonSerializationContext p2);
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/JsonSerializer", DoNotGenerateAcw=true)]
	internal partial class IJsonSerializerInvoker : global::Java.Lang.Object, IJsonSerializer {
		/// <summary>
		/// The interface class used by Validate comes from this table through java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/JsonSerializer", typeof (IJsonSerializerInvoker));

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
			// A handle of any other Java type throws InvalidCastException before the base
			// constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.JsonSerializer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// The field is zeroed after the release so that a second Dispose does nothing to the
			// reference.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonSerializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// class_ref holds the concrete implementing class, and ThresholdClass returns it. The
			// local reference used to obtain it is deleted at once.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
