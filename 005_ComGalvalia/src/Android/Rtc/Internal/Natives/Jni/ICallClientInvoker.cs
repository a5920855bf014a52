/*
 * Wraps a Java call-client object so managed code can call its four Java methods, and lets Java
 * call back into a managed implementation of the same interface. The constructor checks the handle
 * against the Java class, then keeps a global reference to the object's runtime class. Every
 * outgoing call uses that reference to look up and cache its method ID. Each outgoing method turns
 * its arguments into JNI values, calls through JNI, wraps any returned object and frees the local
 * references it created. Each n_ method runs the other way, unwrapping JNI handles into managed
 * values before calling the interface method on the resolved managed object.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	/// <summary>
	/// DoNotGenerateAcw maps this type onto the existing Java class name without producing a Java
	/// callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/natives/jni/CallClient", DoNotGenerateAcw=true)]
	internal class ICallClientInvoker : global::Java.Lang.Object, ICallClient {

		/// <summary>
		/// Static, so the class is looked up once when the type is first initialized; Validate uses
		/// it only to test whether a handle is an instance of the Java class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/CallClient");

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class. It is set in the
		/// constructor and released in Dispose, and method IDs are resolved against it, so lookups
		/// use the concrete class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports class_ref and this type to the Java.Lang.Object base, which uses them when
		/// deciding how calls on this wrapper are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICallClientInvoker); }
		}

		/// <summary>
		/// Returns the managed wrapper for a handle under the given ownership transfer; new hides
		/// the inherited GetObject.
		/// </summary>
		public static new ICallClient GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICallClient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the base class takes the handle. A
		/// handle of the wrong Java type therefore throws InvalidCastException naming both types
		/// instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.jni.CallClient"));
			return handle;
		}

		/// <summary>
		/// The class global reference is deleted and the field zeroed before the base disposes the
		/// object handle, so a second Dispose finds IntPtr.Zero and does not delete the reference
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICallClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one so it
			// outlives this call, and the local one is then deleted so both are not held.
			IntPtr cls = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (cls);
			JNIEnv.DeleteLocalRef (cls);
		}
		/// <summary>
		/// Static, so one delegate serves every instance; the getter below fills it on first
		/// request.
		/// </summary>
		static Delegate cb_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_CreateIncomingCall with JNINativeWrapper.CreateDelegate once, then returns the
		/// cached delegate on later calls.
		/// </summary>
		static Delegate GetCreateIncomingCall_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CreateIncomingCall_Ljava_lang_String_Ljava_lang_String_I);
			return cb_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I;
		}

		/// <summary>
		/// Entry point for a call from Java. It resolves the managed object and both strings
		/// without taking ownership of the caller's references, calls CreateIncomingCall, and
		/// returns the Session as a new local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_CreateIncomingCall_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateIncomingCall (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache; IntPtr.Zero means it has not yet been looked up against
		/// class_ref.
		/// </summary>
		IntPtr id_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I;
		/// <summary>
		/// Creates Java strings for both text arguments, packs them with the int into three
		/// stack-allocated JValues and calls the Java method. The returned local reference is
		/// handed to the Session wrapper through TransferLocalRef, so only the two string
		/// references are deleted afterwards.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session CreateIncomingCall (string p0, string p1, int p2)
		{
			if (id_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createIncomingCall", "(Ljava/lang/String;Ljava/lang/String;I)Lcom/galvalia/android/rtc/internal/natives/jni/Session;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (JNIEnv.CallObjectMethod  (base.Handle, id_createIncomingCall_Ljava_lang_String_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}
		static Delegate cb_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetCreateOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_IHandler ()
		{
			if (cb_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I == null)
				cb_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_CreateOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I);
			return cb_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I;
		}

		/// <summary>
		/// After the managed call, both string arrays are copied back into the Java arrays, so any
		/// element the implementation changed is seen by the Java caller; a null array is skipped.
		/// </summary>
		static IntPtr n_CreateOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, int p5)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			var p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			var p4 = (string[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (string));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateOutgoingCall (p0, p1, p2, p3, p4, p5));
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I;
		/// <summary>
		/// Follows the same steps as CreateIncomingCall, with six arguments: three strings, two
		/// string arrays and an int.
		/// </summary>
		public unsafe global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session CreateOutgoingCall (string p0, string p1, string p2, string[] p3, string[] p4, int p5)
		{
			if (id_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I == IntPtr.Zero)
				id_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I = JNIEnv.GetMethodID (class_ref, "createOutgoingCall", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;I)Lcom/galvalia/android/rtc/internal/natives/jni/Session;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session __ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session> (JNIEnv.CallObjectMethod  (base.Handle, id_createOutgoingCall_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// After the Java call each array is copied back into p3 or p4, so element changes made
			// on the Java side reach the caller's arrays. The array's local reference is deleted
			// only when a managed array was supplied.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			if (p4 != null) {
				JNIEnv.CopyArray (native_p4, p4);
				JNIEnv.DeleteLocalRef (native_p4);
			}
			return __ret;
		}
		static Delegate cb_relayPushNotificationPayload_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRelayPushNotificationPayload_Ljava_lang_String_Handler ()
		{
			if (cb_relayPushNotificationPayload_Ljava_lang_String_ == null)
				cb_relayPushNotificationPayload_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RelayPushNotificationPayload_Ljava_lang_String_);
			return cb_relayPushNotificationPayload_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string handle without taking ownership and forwards it to the managed
		/// RelayPushNotificationPayload.
		/// </summary>
		static void n_RelayPushNotificationPayload_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RelayPushNotificationPayload (p0);
		}
#pragma warning restore 0169

		IntPtr id_relayPushNotificationPayload_Ljava_lang_String_;
		/// <summary>
		/// Converts the payload to a Java string, calls the void Java method, then deletes that
		/// string's local reference.
		/// </summary>
		public unsafe void RelayPushNotificationPayload (string p0)
		{
			if (id_relayPushNotificationPayload_Ljava_lang_String_ == IntPtr.Zero)
				id_relayPushNotificationPayload_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "relayPushNotificationPayload", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (base.Handle, id_relayPushNotificationPayload_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		static Delegate cb_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_Handler ()
		{
			if (cb_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_ == null)
				cb_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_);
			return cb_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_;
		}

		static void n_SetListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped as ICallClientListener without ownership, so the Java
			// caller keeps its reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_;
		/// <summary>
		/// The listener goes into the JValue straight from its wrapper, so this method creates no
		/// local reference and deletes none.
		/// </summary>
		public unsafe void SetListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener p0)
		{
			if (id_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_ == IntPtr.Zero)
				id_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/galvalia/android/rtc/internal/natives/jni/CallClientListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (base.Handle, id_setListener_Lcom_galvalia_android_rtc_internal_natives_jni_CallClientListener_, __args);
		}
	}
}
