/*
 * Lets .NET code drive a Java CallClient object through the ICallClient contract, and lets Java
 * code call back into a .NET implementation of that same contract. Each interface member carries a
 * Register attribute with the Java method name, its JNI signature, and the connector method that
 * builds a callback for the Java-to-.NET direction. ICallClientInvoker wraps an existing Java
 * object handle. Its constructor checks the handle's type and keeps a global reference to the
 * object's class. Each forwarding method looks up its Java method ID once, turns strings and
 * dictionaries into local Java references, calls through JNI, wraps the returned call object and
 * then frees its temporary references. The static n_ methods do the reverse: they unwrap raw JNI
 * values, call the managed interface method and hand the result back as a new local reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallClient", "", "Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker")]
	public partial interface ICallClient : global::Android.Runtime.IJavaObject, global::System.IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='addCallClientListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.calling.CallClientListener']]"
		[Register ("addCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V", "GetAddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		void AddCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callConference' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("callConference", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallConference_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callConference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("callConference", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallConference_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callPhoneNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("callPhoneNumber", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallPhoneNumber_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callPhoneNumber' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("callPhoneNumber", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallPhoneNumber_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callSip' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("callSip", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallSip_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callSip' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("callSip", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallSip_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("callUser", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUser_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("callUser", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUser_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callUserVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("callUserVideo", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUserVideo_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='callUserVideo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
		[Register ("callUserVideo", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUserVideo_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0, global::System.Collections.Generic.IDictionary<string, string> p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='getCall' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getCall", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetGetCall_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		global::Com.Galvalia.Android.Rtc.Calling.ICall GetCall (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='removeCallClientListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.calling.CallClientListener']]"
		[Register ("removeCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V", "GetRemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		void RemoveCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.calling']/interface[@name='CallClient']/method[@name='setRespectNativeCalls' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRespectNativeCalls", "(Z)V", "GetSetRespectNativeCalls_ZHandler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
		void SetRespectNativeCalls (bool p0);

	}

	/// <summary>
	/// Forwards every ICallClient member to a Java object that implements
	/// com.galvalia.android.rtc.calling.CallClient. DoNotGenerateAcw means no Java peer class is
	/// emitted for this type, so it is never created from Java. It only wraps a Java instance that
	/// already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/calling/CallClient", DoNotGenerateAcw=true)]
	internal class ICallClientInvoker : global::Java.Lang.Object, ICallClient {
		/// <summary>
		/// Resolved once, when the type is first used, and shared by all instances. Only Validate
		/// reads it, to test handles against the interface. Dispose releases class_ref but never
		/// this one.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/calling/CallClient");
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not to the interface.
		/// Every method ID below is looked up on it. Each instance owns it: the constructor
		/// acquires it and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the Java.Lang.Object base the concrete class captured in the constructor, so the
		/// base sees the wrapped object's real class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Names the invoker itself as the managed type that stands behind the wrapped handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ICallClientInvoker); }
		}

		/// <summary>
		/// Hides the base GetObject with one typed to ICallClient. transfer states whether the
		/// caller's reference is adopted (TransferLocalRef or TransferGlobalRef) or left for the
		/// caller to manage (DoNotTransfer).
		/// </summary>
		public static new ICallClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallClient> (handle, transfer);
		}

		/// <summary>
		/// Runs as part of the base constructor call, before the base stores the handle, so a
		/// handle of the wrong Java type fails before any wrapper state exists. For example, a
		/// handle to a java.lang.String throws InvalidCastException with "Unable to convert
		/// instance of type 'java.lang.String' to type 'com.galvalia.android.rtc.calling.CallClient'."
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.calling.CallClient"));
			// Returns the handle unchanged so the check can sit inline in the base constructor
			// argument.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before base disposal tears down the object handle. The zero
		/// check, followed by the reset to zero, keeps a second Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Steps run in this order: Validate checks the handle, the base adopts it according to
		/// transfer, and only then does the body read Handle to find the class.
		/// </summary>
		public ICallClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which lives only for the current JNI
			// frame. It is promoted to a global reference so it stays valid across later calls and
			// threads. The local one is then deleted so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static callback delegate for Java-to-.NET calls of addCallClientListener. All instances
		/// share it, and it is built on first request.
		/// </summary>
		static Delegate cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
#pragma warning disable 0169
		static Delegate GetAddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler ()
		{
			// The delegate is built only once. Its Action<IntPtr, IntPtr, IntPtr> shape matches
			// the native entry: the JNIEnv pointer, the Java this, and the listener. It is an
			// Action because the Java method returns void (V).
			if (cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == null)
				cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_);
			return cb_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		}

		/// <summary>
		/// Entered from Java with raw JNI handles. Both native__this and the listener are mapped to
		/// their managed peers with DoNotTransfer, because those references belong to the Java
		/// caller's frame and must not be freed here.
		/// </summary>
		static void n_AddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so whichever managed class implements ICallClient
			// receives the call.
			__this.AddCallClientListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID, where IntPtr.Zero means it has not been looked
		/// up yet. It is per instance, not static, because it is resolved against class_ref, which
		/// depends on the wrapped object.
		/// </summary>
		IntPtr id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		public unsafe void AddCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0)
		{
			// The lookup runs once per instance. Read by JNI rules, the signature
			// "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V" means one object parameter
			// of that class and a void return. It must match the Java declaration exactly, or the
			// lookup fails.
			if (id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == IntPtr.Zero)
				id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNIEnv.GetMethodID (class_ref, "addCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V");
			// The argument array is sized to the argument count. It lives on the stack and is gone
			// when the method returns, which is why the method is unsafe.
			JValue* __args = stackalloc JValue [1];
			// The JValue takes the listener's existing Java handle. No new reference is created,
			// so nothing is deleted after the call, unlike the string and map arguments in the
			// methods below.
			__args [0] = new JValue (p0);
			// The cast selects the base Handle, which is the wrapped Java object the method ID is
			// invoked on.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_, __args);
		}

		/// <summary>
		/// Callback cache for the one-argument callConference. Its Func form carries an extra
		/// IntPtr return because Java expects a Call object back.
		/// </summary>
		static Delegate cb_callConference_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallConference_Ljava_lang_String_Handler ()
		{
			if (cb_callConference_Ljava_lang_String_ == null)
				cb_callConference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallConference_Ljava_lang_String_);
			return cb_callConference_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for a conference call. The Java string is read into a managed string,
		/// the managed CallConference runs, and its ICall result is turned into a fresh local
		/// reference that the Java caller receives.
		/// </summary>
		static IntPtr n_CallConference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference for the result rather than lending
			// the wrapper's own reference. Java can then own it without affecting the managed
			// wrapper.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallConference (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Its own ID field, separate from the two-argument overload, because Java treats
		/// callConference(String) and callConference(String, Map) as distinct methods.
		/// </summary>
		IntPtr id_callConference_Ljava_lang_String_;
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0)
		{
			if (id_callConference_Ljava_lang_String_ == IntPtr.Zero)
				id_callConference_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callConference", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			// NewString creates a local Java string from p0. It has to stay alive until the Java
			// method returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// TransferLocalRef lets the returned ICall wrapper adopt the local reference that Java
			// returned. That reference is therefore neither deleted here nor leaked.
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callConference_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call, because Java reads the argument while the call runs.
			// Deleting it earlier would pass a dangling reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_callConference_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has five IntPtr slots: env, this, the string, the map, and the returned Call.
		/// </summary>
		static Delegate GetCallConference_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callConference_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callConference_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallConference_Ljava_lang_String_Ljava_util_Map_);
			return cb_callConference_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Reverse path for conference calls with headers. The map handle is presented as
		/// IDictionary&lt;string, string&gt; with DoNotTransfer, because the Java caller still owns
		/// that reference.
		/// </summary>
		static IntPtr n_CallConference_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallConference (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callConference_Ljava_lang_String_Ljava_util_Map_;
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallConference (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			// The signature
			// "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;" lists a
			// String and a Map as parameters and a Call as the return type. Only the signature
			// separates this overload from the one-argument one, since both are named
			// callConference.
			if (id_callConference_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callConference_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callConference", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Gives a local reference to a Java map for p1, so it is freed after the call in the
			// same way as the string.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callConference_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// Both argument references are released only once the Java call has returned and its
			// result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for callPhoneNumber(String), shared by every invoker instance.
		/// </summary>
		static Delegate cb_callPhoneNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallPhoneNumber_Ljava_lang_String_Handler ()
		{
			if (cb_callPhoneNumber_Ljava_lang_String_ == null)
				cb_callPhoneNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallPhoneNumber_Ljava_lang_String_);
			return cb_callPhoneNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for a phone-number call. The string argument is borrowed, and the
		/// resulting ICall goes back as a new local reference.
		/// </summary>
		static IntPtr n_CallPhoneNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallPhoneNumber (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate from the two-argument field because a method ID identifies one name plus
		/// signature pair, not a name alone.
		/// </summary>
		IntPtr id_callPhoneNumber_Ljava_lang_String_;
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0)
		{
			if (id_callPhoneNumber_Ljava_lang_String_ == IntPtr.Zero)
				id_callPhoneNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callPhoneNumber", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			// The number string is made into a local Java string, passed in the JValue array, and
			// deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callPhoneNumber_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallPhoneNumber_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallPhoneNumber_Ljava_lang_String_Ljava_util_Map_);
			return cb_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Phone-number call with headers from Java: it borrows the string and the map, calls the
		/// managed two-argument overload, and returns its call object as a new local reference.
		/// </summary>
		static IntPtr n_CallPhoneNumber_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallPhoneNumber (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Two temporary local references are created here, the number string and the header map,
		/// and both are deleted after the Java call returns.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallPhoneNumber (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callPhoneNumber", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callPhoneNumber_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for the one-argument callSip. The same lazy build applies as for every
		/// connector in this class.
		/// </summary>
		static Delegate cb_callSip_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallSip_Ljava_lang_String_Handler ()
		{
			if (cb_callSip_Ljava_lang_String_ == null)
				cb_callSip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSip_Ljava_lang_String_);
			return cb_callSip_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for a SIP call. Every reference it receives is left to the Java caller, and
		/// the only reference it creates is the one it returns.
		/// </summary>
		static IntPtr n_CallSip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallSip (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callSip_Ljava_lang_String_;
		/// <summary>
		/// The SIP address goes to Java as a local string. The returned call is wrapped by adopting
		/// Java's local reference, and the argument string is then freed.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0)
		{
			if (id_callSip_Ljava_lang_String_ == IntPtr.Zero)
				id_callSip_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callSip", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callSip_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_callSip_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallSip_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callSip_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callSip_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallSip_Ljava_lang_String_Ljava_util_Map_);
			return cb_callSip_Ljava_lang_String_Ljava_util_Map_;
		}

		static IntPtr n_CallSip_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallSip (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callSip_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Same sequence as the other header overloads: look up the ID once, make the string and
		/// map local references, call, wrap the result, then delete both arguments.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallSip (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callSip_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callSip_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callSip", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callSip_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for the one-argument callUser.
		/// </summary>
		static Delegate cb_callUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallUser_Ljava_lang_String_Handler ()
		{
			if (cb_callUser_Ljava_lang_String_ == null)
				cb_callUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUser_Ljava_lang_String_);
			return cb_callUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for a call to an app user. native__this resolves to the managed object
		/// implementing ICallClient, and the user string is read with DoNotTransfer.
		/// </summary>
		static IntPtr n_CallUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUser (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callUser_Ljava_lang_String_;
		/// <summary>
		/// The user identifier follows the usual string path: NewString before the call, and
		/// DeleteLocalRef after the result has been wrapped.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0)
		{
			if (id_callUser_Ljava_lang_String_ == IntPtr.Zero)
				id_callUser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callUser", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callUser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_callUser_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallUser_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callUser_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callUser_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUser_Ljava_lang_String_Ljava_util_Map_);
			return cb_callUser_Ljava_lang_String_Ljava_util_Map_;
		}

		static IntPtr n_CallUser_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUser (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callUser_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// The header dictionary is turned into a local Java map just for this call and released
		/// after it.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUser (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callUser_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callUser_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callUser", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callUser_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for the one-argument callUserVideo. It is kept apart from callUser
		/// because it names a different Java method.
		/// </summary>
		static Delegate cb_callUserVideo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCallUserVideo_Ljava_lang_String_Handler ()
		{
			if (cb_callUserVideo_Ljava_lang_String_ == null)
				cb_callUserVideo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUserVideo_Ljava_lang_String_);
			return cb_callUserVideo_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for a video call. It differs from the callUser connector only in the
		/// managed method it dispatches to.
		/// </summary>
		static IntPtr n_CallUserVideo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUserVideo (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The ID is cached per instance and resolved against the wrapped object's concrete class.
		/// </summary>
		IntPtr id_callUserVideo_Ljava_lang_String_;
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0)
		{
			if (id_callUserVideo_Ljava_lang_String_ == IntPtr.Zero)
				id_callUserVideo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "callUserVideo", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callUserVideo_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetCallUserVideo_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CallUserVideo_Ljava_lang_String_Ljava_util_Map_);
			return cb_callUserVideo_Ljava_lang_String_Ljava_util_Map_;
		}

		static IntPtr n_CallUserVideo_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CallUserVideo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_callUserVideo_Ljava_lang_String_Ljava_util_Map_;
		/// <summary>
		/// Video call with headers follows the same order: resolve the ID, create both local
		/// arguments, call, wrap the returned Call with TransferLocalRef, then delete the
		/// arguments.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall CallUserVideo (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_callUserVideo_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_callUserVideo_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "callUserVideo", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_callUserVideo_Ljava_lang_String_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Callback cache for getCall, which has the same Func shape as the one-argument call
		/// methods: env, this, string, and the returned Call.
		/// </summary>
		static Delegate cb_getCall_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCall_Ljava_lang_String_Handler ()
		{
			if (cb_getCall_Ljava_lang_String_ == null)
				cb_getCall_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCall_Ljava_lang_String_);
			return cb_getCall_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse path for looking up a call by its string key. It calls the managed GetCall and
		/// returns the result as a new local reference.
		/// </summary>
		static IntPtr n_GetCall_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCall (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCall_Ljava_lang_String_;
		/// <summary>
		/// Looks up an existing call rather than placing one. The marshalling is the same as for
		/// the one-argument call methods: a local string in, an adopted local reference out.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Calling.ICall GetCall (string p0)
		{
			if (id_getCall_Ljava_lang_String_ == IntPtr.Zero)
				id_getCall_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCall", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned reference is adopted by the ICall wrapper, so no cleanup of it is
			// needed here.
			global::Com.Galvalia.Android.Rtc.Calling.ICall __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICall> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCall_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback cache for removeCallClientListener. It is an Action because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
#pragma warning disable 0169
		static Delegate GetRemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler ()
		{
			if (cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == null)
				cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_);
			return cb_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		}

		/// <summary>
		/// Reverse path for removing a listener. Both handles are borrowed, and the managed method
		/// is called with the listener's managed peer.
		/// </summary>
		static void n_RemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCallClientListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_;
		/// <summary>
		/// Mirrors AddCallClientListener. The listener is passed by its existing handle, so this
		/// method creates no reference and deletes none.
		/// </summary>
		public unsafe void RemoveCallClientListener (global::Com.Galvalia.Android.Rtc.Calling.ICallClientListener p0)
		{
			if (id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ == IntPtr.Zero)
				id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_ = JNIEnv.GetMethodID (class_ref, "removeCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_, __args);
		}

		/// <summary>
		/// Callback cache for setRespectNativeCalls, whose delegate takes a bool instead of a
		/// handle.
		/// </summary>
		static Delegate cb_setRespectNativeCalls_Z;
#pragma warning disable 0169
		static Delegate GetSetRespectNativeCalls_ZHandler ()
		{
			if (cb_setRespectNativeCalls_Z == null)
				cb_setRespectNativeCalls_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRespectNativeCalls_Z);
			return cb_setRespectNativeCalls_Z;
		}

		/// <summary>
		/// The flag comes in as a plain bool, so unlike the object arguments it needs no conversion
		/// before dispatch.
		/// </summary>
		static void n_SetRespectNativeCalls_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Galvalia.Android.Rtc.Calling.ICallClient __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRespectNativeCalls (p0);
		}
#pragma warning restore 0169

		IntPtr id_setRespectNativeCalls_Z;
		public unsafe void SetRespectNativeCalls (bool p0)
		{
			// The signature "(Z)V" reads as one boolean parameter (Z) and a void return (V).
			if (id_setRespectNativeCalls_Z == IntPtr.Zero)
				id_setRespectNativeCalls_Z = JNIEnv.GetMethodID (class_ref, "setRespectNativeCalls", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// A bool JValue holds the value itself, with no reference behind it, so nothing needs
			// releasing after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setRespectNativeCalls_Z, __args);
		}

	}

}
