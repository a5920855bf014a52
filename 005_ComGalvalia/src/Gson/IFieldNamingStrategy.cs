/*
 * Binds a Java interface with one method, TranslateName, which takes a reflected Java field and
 * returns a string. It also supplies the invoker that wraps Java objects implementing the
 * interface. The invoker checks each handle against the interface class and records the object's
 * concrete class for dispatch. It releases that record on dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='FieldNamingStrategy']"
	[Register ("com/galvalia/gson/FieldNamingStrategy", "", "Com.Galvalia.Gson.IFieldNamingStrategyInvoker")]
	public partial interface IFieldNamingStrategy : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson']/interface[@name='FieldNamingStrategy']/method[@name='translateName']"
		[Register ("translateName", "(Ljava/lang/reflect/Field;)Ljava/lang/String;", "GetTranslateNameHandler:Com.Galvalia.Gson.IFieldNamingStrategyInvoker, sinchaarBinding")]
		string TranslateName (global::Java.Lang.Reflect.Field p0);
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/FieldNamingStrategy", DoNotGenerateAcw=true)]
	internal partial class IFieldNamingStrategyInvoker : global::Java.Lang.Object, IFieldNamingStrategy {
		/// <summary>
		/// The interface class resolved from this table is what Validate tests handles against. The
		/// object's concrete class is kept separately in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/FieldNamingStrategy", typeof (IFieldNamingStrategyInvoker));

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
			// Only objects that are instances of the interface class get past this check; anything
			// else throws before any field is set.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.FieldNamingStrategy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last, after the class reference is released, so that reference
			// does not outlive the wrapper.
			base.Dispose (disposing);
		}

		public IFieldNamingStrategyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The reference is made global so it stays valid across later JNI calls made from
			// other native frames.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
