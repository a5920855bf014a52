/*
 * Connects managed code and a Java callback interface in both directions. The interface has a
 * completed method that takes two ints and three strings, and an exception method that takes one
 * string. IHttpRequestCallbackInvoker wraps a Java object implementing it after checking its type
 * and holding its class. Calls from C# turn each string into a Java string, pack the arguments in
 * signature order, call Java and free the strings. Calls from Java arrive through the static n_
 * methods, which turn the string handles back into managed strings and forward them to the managed
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']"
	[Register ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker")]
	public partial interface IHttpRequestCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']/method[@name='completed' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[Register ("completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V", "GetCompleted_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker, sinchaarBinding")]
		void Completed (int p0, string p1, int p2, string p3, string p4);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']/method[@name='exception' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("exception", "(Ljava/lang/String;)V", "GetException_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IHttpRequestCallbackInvoker, sinchaarBinding")]
		void Exception (string p0);
		
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='HttpRequestCallback']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback", DoNotGenerateAcw=true)]
	internal class IHttpRequestCallbackInvoker : global::Java.Lang.Object, IHttpRequestCallback
	{

		/// <summary>
		/// Interface class fetched once, when the type is initialized, and used only by Validate
		/// for its instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/HttpRequestCallback");

		/// <summary>
		/// Global reference to the concrete class of the wrapped callback; both method IDs are
		/// looked up on it. It is reset to zero in Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IHttpRequestCallbackInvoker); }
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
		public static IHttpRequestCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IHttpRequestCallback> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor takes the handle, so an object of another type fails
		/// with InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
					JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.HttpRequestCallback"));
			return handle;
		}
	
		/// <summary>
		/// Deletes the global class reference only while it is non-zero and then clears it, so
		/// repeated disposal is harmless for this field.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		public IHttpRequestCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global so it stays valid after this JNI frame
			// ends; the local one is then deleted so it does not occupy the local-reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for the completed connector once and returns the cached one
		/// afterwards. The Action type lists env, this, int, string handle, int, string handle and
		/// string handle, matching the JNI signature.
		/// </summary>
		static Delegate GetCompleted_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr, IntPtr>) n_Completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_);
			return cb_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling completed on a managed callback. The ints arrive unchanged,
		/// and each string handle is read with DoNotTransfer because the Java caller still owns
		/// those references.
		/// </summary>
		static void n_Completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, IntPtr native_p3, IntPtr native_p4)
		{
			IHttpRequestCallback __this = global::Java.Lang.Object.GetObject<IHttpRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.Completed (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void Completed (int p0, string p1, int p2, string p3, string p4)
		{
			// Method ID stays zero until the first Completed call on this instance, then is
			// reused; the descriptor must match the Java declaration exactly or the lookup fails.
			if (id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "completed", "(ILjava/lang/String;ILjava/lang/String;Ljava/lang/String;)V");
			// Each NewString creates a local reference. All three are released after the call,
			// because local references accumulate while native code holds the thread.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Five stack slots filled in signature order (I, String, I, String, String). For
			// example, moving p2 into slot 1 would pass an int where Java expects a string.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			JNIEnv.CallVoidMethod  (Handle, id_completed_ILjava_lang_String_ILjava_lang_String_Ljava_lang_String_, __args);
			// The strings are freed only after CallVoidMethod returns, because Java may read them
			// for the whole call.
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p4);
		}

		static Delegate cb_exception_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetException_Ljava_lang_String_Handler ()
		{
			if (cb_exception_Ljava_lang_String_ == null)
				cb_exception_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Exception_Ljava_lang_String_);
			return cb_exception_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for exception: the one string handle becomes a managed string
		/// without taking over its reference, then Exception runs on the peer.
		/// </summary>
		static void n_Exception_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IHttpRequestCallback __this = global::Java.Lang.Object.GetObject<IHttpRequestCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exception (p0);
		}
#pragma warning restore 0169

		IntPtr id_exception_Ljava_lang_String_;
		public unsafe void Exception (string p0)
		{
			if (id_exception_Ljava_lang_String_ == IntPtr.Zero)
				id_exception_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "exception", "(Ljava/lang/String;)V");
			// Same pattern as Completed with a single argument: one local string reference is
			// made, passed in one JValue slot and deleted once the Java method returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_exception_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
	
}
