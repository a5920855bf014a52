/*
 * Wraps a Java object implementing the HTTP service observer interface so managed code can report
 * a sent request through onHttpRequestSent(String, String, byte[]). The constructor validates the
 * handle against the interface and holds a global reference to the object's class until Dispose.
 * Outgoing calls turn the two strings and the byte array into new Java objects and copy the Java
 * array back into the managed one afterwards. n_OnHttpRequestSent does the mirror image for a
 * managed observer called from Java.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Http {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.http']/interface[@name='GalvaliaHttpServiceObserver']"
	[Register ("com/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver", DoNotGenerateAcw=true)]
	internal class IGalvaliaHttpServiceObserverInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver {
		IntPtr class_ref;

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (IGalvaliaHttpServiceObserverInvoker); } }

		new public static global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Refuses any handle that is not an instance of the observer interface, before the
			// base constructor stores it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.service.http.GalvaliaHttpServiceObserver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the zeroing let Dispose run more than once without freeing the class
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGalvaliaHttpServiceObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A per-instance cache, since the ID is looked up on this object's concrete class.
		/// </summary>
		IntPtr id_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning disable 0169
		static Delegate cb_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB;
#pragma warning restore 0169
		static Delegate GetOnHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayBHandler ()
		{
			// The Java-callable delegate is created on the first request and then reused.
			if (cb_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB == null)
				cb_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB);
			return cb_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB;
		}

		/// <summary>
		/// Java calls a managed observer through here. Both strings and the byte array are
		/// converted into managed objects, while Java keeps ownership of its own references.
		/// </summary>
		static void n_OnHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Http.IGalvaliaHttpServiceObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// This is a managed copy of the Java byte array, not a view of Java memory.
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnHttpRequestSent (p0, p1, p2);
			// Writes the managed array back into the Java one, so byte changes made by the managed
			// observer reach the Java caller; a null array skips this.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}

		public unsafe void OnHttpRequestSent (string p0, string p1, byte[] p2)
		{
			if (id_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "onHttpRequestSent", "(Ljava/lang/String;Ljava/lang/String;[B)V");
			// These are new local references that this method owns and deletes after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_onHttpRequestSent_Ljava_lang_String_Ljava_lang_String_arrayB, __args);
			// The string references are freed unconditionally; the array reference is handled
			// below.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Copies any changes the Java observer made to the bytes back into p2 before the array
			// reference is freed; with a null p2 both steps are skipped.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// The interface class that Validate tests handles against.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/http/GalvaliaHttpServiceObserver");
	}
}
