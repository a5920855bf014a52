/*
 * Binds a Java interface whose CreateInstance takes a java.lang.reflect.Type and returns a Java
 * object. The invoker lets a Java implementation be used through this managed interface. Each
 * handle is checked before it is wrapped, and each invoker owns one global class reference for its
 * lifetime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='InstanceCreator']"
	[Register ("com/galvalia/gson/InstanceCreator", "", "Com.Galvalia.Gson.IInstanceCreatorInvoker")]
	public partial interface IInstanceCreator : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='InstanceCreator']/method[@name='createInstance']"
		[Register ("createInstance", "(Ljava/lang/reflect/Type;)Ljava/lang/Object;", "GetCreateInstanceHandler:Com.Galvalia.Gson.IInstanceCreatorInvoker, sinchaarBinding")]
		Java.Lang.Object CreateInstance (Java.Lang.Reflect.IType p0);
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/InstanceCreator", DoNotGenerateAcw=true)]
	internal partial class IInstanceCreatorInvoker : global::Java.Lang.Object, IInstanceCreator {
		/// <summary>
		/// This peer-member table gives java_class_ref the interface class used by Validate, and
		/// gives ThresholdType the managed invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/InstanceCreator", typeof (IInstanceCreatorInvoker));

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
			// The instance-of test passes any Java class that implements the interface. Any other
			// object throws InvalidCastException with its real class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.InstanceCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// The field is reset to zero so that a later Dispose call sees nothing to delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInstanceCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// By this point the base constructor holds the validated handle, so Handle can be used
			// to ask for the object's class.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
