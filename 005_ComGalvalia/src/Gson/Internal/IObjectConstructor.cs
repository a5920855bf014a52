/*
 * Binds a Java interface whose Construct takes no arguments and returns a Java object. The invoker
 * wraps Java implementations so managed code can call them through this interface. Each handle is
 * validated against the interface class, and the object's concrete class is kept as a global
 * reference until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson.internal']/interface[@name='ObjectConstructor']"
	[Register ("com/galvalia/gson/internal/ObjectConstructor", "", "Com.Galvalia.Gson.Internal.IObjectConstructorInvoker")]
	public partial interface IObjectConstructor : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.internal']/interface[@name='ObjectConstructor']/method[@name='construct']"
		[Register ("construct", "()Ljava/lang/Object;", "GetConstructHandler:Com.Galvalia.Gson.Internal.IObjectConstructorInvoker, sinchaarBinding")]
		Java.Lang.Object Construct ();
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/internal/ObjectConstructor", DoNotGenerateAcw=true)]
	internal partial class IObjectConstructorInvoker : global::Java.Lang.Object, IObjectConstructor {
		/// <summary>
		/// java_class_ref resolves the interface class from this table, and ThresholdType returns
		/// the managed peer type it names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/internal/ObjectConstructor", typeof (IObjectConstructorInvoker));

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
			// Any handle whose object is not an instance of the interface class throws
			// InvalidCastException with its real class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.internal.ObjectConstructor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// The field is reset after the release, so a later Dispose finds nothing to delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObjectConstructorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// This global reference is owned by the wrapper and freed in Dispose. The local
			// reference it came from is freed on the next line.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
