/*
 * Connects a Java messaging listener interface to managed code in both directions through five
 * callbacks for incoming, delivered, failed, sent and push-data events. Their argument lists match
 * the EventArgs classes. IMessagingEventListenerInvoker wraps a Java listener after checking its
 * type and holding a global reference to its runtime class. Each C# call resolves a method ID on
 * first use, packs the arguments as JValues and invokes Java. Java calls reach the static n_
 * methods through delegates built once by the Get...Handler methods; these turn each handle into
 * its managed peer, or a JavaList for the list, and call the managed listener.
 */
using System;
using Android.Runtime;
using Java.Lang;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']"
	[Register ("com/galvalia/android/rtc/internal/natives/MessagingEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker")]
	public partial interface IMessagingEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onIncomingMessage' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage']]"
		[Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, sinchaarBinding")]
		void OnIncomingMessage (NativeMessage p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageDelivered' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, sinchaarBinding")]
		void OnMessageDelivered (MessageInfo p0);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageFailed' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageError']]"
		[Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, sinchaarBinding")]
		void OnMessageFailed (NativeMessage p0, MessageError p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onMessageSent' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='com.galvalia.android.rtc.internal.natives.MessageInfo']]"
		[Register ("onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, sinchaarBinding")]
		void OnMessageSent (NativeMessage p0, MessageInfo p1);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']/method[@name='onShouldSendPushData' and count(parameter)=2 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.NativeMessage'] and parameter[2][@type='java.util.List&lt;com.galvalia.android.rtc.internal.natives.PushPayloadDataPair&gt;']]"
		[Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, sinchaarBinding")]
		void OnShouldSendPushData (NativeMessage p0, IList<PushPayloadDataPair> p1);
		
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives']/interface[@name='MessagingEventListener']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/MessagingEventListener", DoNotGenerateAcw=true)]
	internal class IMessagingEventListenerInvoker : global::Java.Lang.Object, IMessagingEventListener
	{

		/// <summary>
		/// Interface class looked up once, when the type is first initialized. Validate uses it
		/// only to test handles against the interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/MessagingEventListener");

		/// <summary>
		/// Global reference to the wrapped listener's concrete class, not the interface. All five
		/// method IDs are looked up on it, so they resolve to the listener's actual
		/// implementations. It is released and zeroed in Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Both overrides feed the Java.Lang.Object base. The class comes from class_ref, so it
		/// reads zero once Dispose(bool) has run, and the type is always this invoker.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMessagingEventListenerInvoker); }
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
		public static IMessagingEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// The transfer argument decides whether the returned object takes over the handle's
			// reference or leaves it with the caller. If a managed peer already exists for the
			// handle, that peer is returned rather than a new invoker.
			return global::Java.Lang.Object.GetObject<IMessagingEventListener> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor sees the handle. An object that does not implement
		/// the listener interface throws InvalidCastException, and the message names both its real
		/// class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
					JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.MessagingEventListener"));
			return handle;
		}
	
		/// <summary>
		/// The guard ensures repeated disposal deletes the global class reference at most once.
		/// Zeroing it also makes ThresholdClass report no class afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
			
		public IMessagingEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one that survives past this JNI frame,
			// and the local one is then deleted so the frame's local-reference table does not
			// grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of OnIncomingMessage. It wraps the n_ method
		/// in a delegate on the first request and returns the same cached delegate on later ones.
		/// </summary>
		static Delegate GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler ()
		{
			if (cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ == null)
				cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_);
			return cb_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
		}

		/// <summary>
		/// Entry point for Java calling onIncomingMessage on a managed listener. The listener and
		/// the message are both looked up with DoNotTransfer, since the references belong to the
		/// Java caller for the length of the call.
		/// </summary>
		static void n_OnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMessagingEventListener __this = global::Java.Lang.Object.GetObject<IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnIncomingMessage (p0);
		}
#pragma warning restore 0169

		IntPtr id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_;
		public unsafe void OnIncomingMessage (NativeMessage p0)
		{
			// The method ID is zero until the first call on this instance and is cached in the
			// matching field afterwards. Because it is looked up on class_ref, it belongs to the
			// listener's concrete class.
			if (id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ == IntPtr.Zero)
				id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_ = JNIEnv.GetMethodID (class_ref, "onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V");
			JValue* __args = stackalloc JValue [1];
			// The message is passed as an object JValue. No local reference is created here, so,
			// unlike the list and string cases, nothing is deleted after the call.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_, __args);
		}

		static Delegate cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Same once-only delegate cache for onMessageDelivered, whose delegate takes one object
		/// handle after the env and this pointers.
		/// </summary>
		static Delegate GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler ()
		{
			if (cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == null)
				cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_);
			return cb_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		}

		/// <summary>
		/// Wraps the MessageInfo handle in its managed type without taking over the reference, then
		/// forwards it to the managed listener's OnMessageDelivered.
		/// </summary>
		static void n_OnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMessagingEventListener __this = global::Java.Lang.Object.GetObject<IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageDelivered (p0);
		}
#pragma warning restore 0169

		IntPtr id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		public unsafe void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0)
		{
			// Resolved lazily like the others. The descriptor must name the MessageInfo class by
			// its exact package path, or the lookup fails.
			if (id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == IntPtr.Zero)
				id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V");
			// One slot holds the MessageInfo, the only argument of onMessageDelivered.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_, __args);
		}

		static Delegate cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate has two IntPtr slots after env and this, message first and error second,
		/// matching the parameters of n_OnMessageFailed.
		/// </summary>
		static Delegate GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler ()
		{
			if (cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ == null)
				cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_);
			return cb_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
		}

		static void n_OnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// The message comes from the jni package and the error from this package. Both are
			// wrapped in the order Java passed them, then OnMessageFailed runs on the peer.
			IMessagingEventListener __this = global::Java.Lang.Object.GetObject<IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageFailed (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_;
		public unsafe void OnMessageFailed (NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1)
		{
			if (id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ == IntPtr.Zero)
				id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_ = JNIEnv.GetMethodID (class_ref, "onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V");
			// Two JValues in signature order, message then error; swapping them would pass Java
			// objects of the wrong classes for each slot.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_, __args);
		}

		static Delegate cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onMessageSent. Its delegate has the same shape as the onMessageFailed one:
		/// two object handles after env and this.
		/// </summary>
		static Delegate GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler ()
		{
			if (cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == null)
				cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_);
			return cb_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		}

		static void n_OnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Same unwrapping as in the failed case, except that the second handle becomes a
			// MessageInfo instead of a MessageError.
			IMessagingEventListener __this = global::Java.Lang.Object.GetObject<IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnMessageSent (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_;
		public unsafe void OnMessageSent (NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1)
		{
			if (id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ == IntPtr.Zero)
				id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V");
			// Message first, MessageInfo second, as in the descriptor above; like the other
			// object-only calls, it creates no references that need freeing.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_, __args);
		}

		static Delegate cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for onShouldSendPushData. The list arrives as a single object handle, just
		/// like the message.
		/// </summary>
		static Delegate GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler ()
		{
			if (cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ == null)
				cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_);
			return cb_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
		}

		static void n_OnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			IMessagingEventListener __this = global::Java.Lang.Object.GetObject<IMessagingEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0 = global::Java.Lang.Object.GetObject<Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list is exposed to managed code as a JavaList of PushPayloadDataPair over
			// the incoming handle. DoNotTransfer leaves the Java caller's reference untouched.
			IList<PushPayloadDataPair> p1 = global::Android.Runtime.JavaList<PushPayloadDataPair>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnShouldSendPushData (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_;
		public unsafe void OnShouldSendPushData (NativeMessage p0, IList<PushPayloadDataPair> p1)
		{
			if (id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ == IntPtr.Zero)
				id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V");
			// The managed list becomes a local JNI handle for the call. This is the only proxy
			// method in this class that creates a local reference, and it is deleted right after
			// the Java method returns.
			IntPtr native_p1 = global::Android.Runtime.JavaList<PushPayloadDataPair>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
	
}
