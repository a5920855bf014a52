/*
 * Declares the managed form of the Java annotation interface
 * com/galvalia/gson/annotations/JsonAdapter, whose members report a null-safety flag and a Java
 * Class, and an invoker that wraps Java objects of that type. A static XAPeerMembers supplies the
 * interface's Java type handle for validation and the managed type used as ThresholdType. Each
 * invoker instance pins its object's concrete class with a global reference from construction
 * until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Gson.Annotations {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='JsonAdapter']"
	[Register ("com/galvalia/gson/annotations/JsonAdapter", "", "Com.Galvalia.Gson.Annotations.IJsonAdapterInvoker")]
	public partial interface IJsonAdapter : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='JsonAdapter']/method[@name='nullSafe']"
		[Register ("nullSafe", "()Z", "GetNullSafeHandler:Com.Galvalia.Gson.Annotations.IJsonAdapterInvoker, sinchaarBinding")]
		bool NullSafe ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.gson.annotations']/interface[@name='JsonAdapter']/method[@name='value']"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Com.Galvalia.Gson.Annotations.IJsonAdapterInvoker, sinchaarBinding")]
		global::Java.Lang.Class Value ();
	}

	[global::Android.Runtime.Register ("com/galvalia/gson/annotations/JsonAdapter", DoNotGenerateAcw=true)]
	internal partial class IJsonAdapterInvoker : global::Java.Lang.Object, IJsonAdapter {
		/// <summary>
		/// Holds the Java type and the managed peer type typeof(IJsonAdapterInvoker) for this
		/// invoker, and is built once when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/galvalia/gson/annotations/JsonAdapter", typeof (IJsonAdapterInvoker));

		/// <summary>
		/// Reads the Java type handle stored in _members, so Validate can check instances against
		/// JsonAdapter without a separate class lookup.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Returns the managed type given to _members, which here is IJsonAdapterInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global reference to the wrapped object's runtime class, set in the
		/// constructor and cleared in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated as the base constructor's argument, so a wrong object type fails here and
			// the base never takes the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.gson.annotations.JsonAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// A global reference outlives JNI frames, so it must be deleted explicitly here; the
			// zero check keeps an already released or unset field from being deleted.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJsonAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The runtime class is found through the wrapped handle, promoted to a global
			// reference, and its short-lived local reference is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
