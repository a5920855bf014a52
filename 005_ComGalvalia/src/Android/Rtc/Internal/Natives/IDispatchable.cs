/*
 * Exposes the Java Dispatchable interface, with its run, invalidate and dispose methods, to
 * managed code in both directions. IDispatchable redeclares Run and Dispose with new so they map
 * to the Java methods instead of only to IRunnable and IDisposable. IDispatchableInvoker wraps a
 * Java instance. Its constructor checks the type and caches the object's class, and each proxy
 * method resolves its JNI method ID on first use. The static n_ methods carry calls from Java to a
 * managed implementation through delegates that the Get...Handler methods create once.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='Dispatchable']"
	[Register ("com/galvalia/android/rtc/internal/natives/Dispatchable", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker")]
	public partial interface IDispatchable : global::System.IDisposable, global::Java.Lang.IRunnable
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='Dispatchable']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, sinchaarBinding")]
		new void Dispose ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='Dispatchable']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, sinchaarBinding")]
		void Invalidate ();
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='Dispatchable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler:Com.Galvalia.Android.Rtc.Internal.Natives.IDispatchableInvoker, sinchaarBinding")]
		new void Run ();
		
	}
	
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='Dispatchable']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/Dispatchable", DoNotGenerateAcw=true)]
	internal class IDispatchableInvoker : global::Java.Lang.Object, IDispatchable
	{

		/// <summary>
		/// Interface class looked up once, when the type is initialized; Validate uses it to test
		/// whether a handle implements the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/Dispatchable");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class; method IDs are resolved
		/// against it, so they point at the implementing class's methods. It is zero after
		/// Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDispatchableInvoker); }
		}
		
		/// <summary>
		///  Constructs an instance of this class from a native pointer.
		/// </summary>
		/// <param name="handle">
		/// A <see cref="IntPtr"/> to native instance of java/lang/Objectjava/lang/Object
		/// </param>
		/// <param name="transfer">
		/// A <see cref="JniHandleOwnership"/> to determine how to handle java instance.
		/// </param>
		public static IDispatchable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDispatchable> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor. A handle whose object does not implement the interface
		/// raises InvalidCastException naming its actual class, and no peer is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
					JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.Dispatchable"));
			return handle;
		}
	
		/// <summary>
		/// The zero check and reset make a second call skip DeleteGlobalRef, so the class reference
		/// is released at most once before control passes to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		public IDispatchableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one kept for the object's lifetime, and the
			// local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_dispose;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on IDispatchable.Dispose. It wraps n_Dispose
		/// in a delegate on the first request and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// DoNotTransfer leaves ownership of native__this with the Java caller; the call goes to
		/// whichever managed object is the peer of that handle.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			IDispatchable __this = global::Java.Lang.Object.GetObject<IDispatchable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}
#pragma warning restore 0169

		IntPtr id_dispose;
		/// <summary>
		/// Calls the Java dispose method of the wrapped object and caches the method ID after the
		/// first lookup. It does not run Dispose(bool) and leaves class_ref as it is.
		/// </summary>
		public void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod (Handle, id_dispose);
		}

		static Delegate cb_invalidate;
#pragma warning disable 0169
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			IDispatchable __this = global::Java.Lang.Object.GetObject<IDispatchable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}
#pragma warning restore 0169

		IntPtr id_invalidate;
		/// <summary>
		/// Invalidate and Run use the same lazy pattern: the ID field is zero until the first call
		/// on this instance and is reused after that.
		/// </summary>
		public void Invalidate ()
		{
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			JNIEnv.CallVoidMethod (Handle, id_invalidate);
		}

		static Delegate cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			IDispatchable __this = global::Java.Lang.Object.GetObject<IDispatchable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
#pragma warning restore 0169

		IntPtr id_run;
		public void Run ()
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			JNIEnv.CallVoidMethod (Handle, id_run);
		}

	}
	
}
