/*
 * Exposes a Java messaging object to C#: SendMessage, SetEventListener,
 * TryScheduleRetryFailedMessages and Dispose are forwarded over JNI to the Java methods of the
 * same name, and five C# events share one Java listener. Every bound method caches its JNI method
 * ID in a static field, found through the class handle from class_ref. Each call is virtual or
 * nonvirtual depending on whether the instance is exactly this type. Each method also has a static
 * handler getter and an n_ callback, named in its Register attribute, so Java can call into a
 * managed override. The events share weak_implementor_SetEventListener: the first subscription
 * creates and registers the listener, and removing the last handler clears it with null.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/jni/Messaging", DoNotGenerateAcw=true)]
	public class Messaging : global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeProxy {


		// event IncomingMessage

		public event global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IncomingMessageEventArgs> IncomingMessage {
			// If the weak reference holds no live implementor,
			// __CreateIMessagingEventListenerImplementor makes one and SetEventListener registers
			// it; the handler is then added to its OnIncomingMessageHandler. Later subscriptions
			// to any of the five events reuse that implementor, so Java only ever holds one
			// listener from this object.
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIMessagingEventListenerImplementor,
						SetEventListener,
						h => h.OnIncomingMessageHandler += value
				);
			}
			// The handler leaves the implementor's delegate first; only when __IsEmpty finds no
			// handler on any event is SetEventListener(null) called. Example: with IncomingMessage
			// and MessageSent both subscribed, removing the IncomingMessage handler keeps the
			// listener registered, and removing the MessageSent handler afterwards clears it.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						evt => global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty (evt),
						__v => SetEventListener (null),
						__h => __h.OnIncomingMessageHandler -= value
				);
			}
		}

		// event MessageDelivered

		public event global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageDeliveredEventArgs> MessageDelivered {
			// Uses the same implementor as IncomingMessage and differs only in the delegate it
			// changes, so subscribing here after another event does not call SetEventListener
			// again.
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIMessagingEventListenerImplementor,
						SetEventListener,
						h => h.OnMessageDeliveredHandler += value
				);
			}
			// The listener is cleared only when this was the last handler across all five events,
			// not merely the last MessageDelivered handler.
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						evt => global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty (evt),
						__v => SetEventListener (null),
						__h => __h.OnMessageDeliveredHandler -= value
				);
			}
		}

		// event MessageFailed

		public event global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageFailedEventArgs> MessageFailed {
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIMessagingEventListenerImplementor,
						SetEventListener,
						h => h.OnMessageFailedHandler += value
				);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						evt => global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty (evt),
						__v => SetEventListener (null),
						__h => __h.OnMessageFailedHandler -= value
				);
			}
		}

		// event MessageSent

		public event global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageSentEventArgs> MessageSent {
			// Sent-message notifications come through the same listener registration as the
			// failure and delivery events above.
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIMessagingEventListenerImplementor,
						SetEventListener,
						h => h.OnMessageSentHandler += value
				);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						evt => global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty (evt),
						__v => SetEventListener (null),
						__h => __h.OnMessageSentHandler -= value
				);
			}
		}

		// event ShouldSendPushData

		public event global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.ShouldSendPushDataEventArgs> ShouldSendPushData {
			// Push-data requests share that one listener too, so subscribing only to this event
			// still registers the whole implementor with Java.
			add {
				Java.Interop.EventHelper.AddEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						__CreateIMessagingEventListenerImplementor,
						SetEventListener,
						h => h.OnShouldSendPushDataHandler += value
				);
			}
			remove {
				Java.Interop.EventHelper.RemoveEventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener, global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor> (
						ref weak_implementor_SetEventListener,
						evt => global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor.__IsEmpty (evt),
						__v => SetEventListener (null),
						__h => __h.OnShouldSendPushDataHandler -= value
				);
			}
		}

		/// <summary>
		/// Holds the Java class handle, filled on first use because FindClass writes it through the
		/// ref parameter, and IntPtr.Zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below, and the ThresholdClass used for nonvirtual calls, starts
		/// from this handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/Messaging", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own method bodies run when a managed subclass is the caller.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A runtime type equal to this one means no managed subclass is involved, so the cached
		/// method ID can be called virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Messaging); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference or leaves it with the caller.
		/// </summary>
		protected Messaging (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// The cb_ field holds the callback delegate and the id_ field the method ID; both are
		/// filled on first use and shared by every instance.
		/// </summary>
		static Delegate cb_dispose;
		static IntPtr id_dispose;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='dispose' and count(parameter)=0]"
		[Register ("dispose", "()V", "GetDisposeHandler")]
		public virtual unsafe void Dispose ()
		{
			// The method ID is looked up once and reused; a zero value means it has not been
			// looked up yet.
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			try {

				// For a managed subclass, a virtual Java call could come back to the C# override,
				// so the nonvirtual call runs this class's Java dispose and lets a subclass call
				// base.Dispose() without recursing. That branch looks the method ID up on every
				// call. This Dispose only invokes the Java method; it does not release the managed
				// wrapper itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_dispose);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dispose", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Named in the Register attribute; it builds the delegate around n_Dispose on the first
		/// request and returns the same delegate afterwards.
		/// </summary>
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Runs when Java calls dispose on an object whose managed type overrides it: it finds the
		/// managed peer for native__this without taking ownership and calls the virtual Dispose.
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		static Delegate cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J;
		static IntPtr id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='sendMessage' and count(parameter)=6 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String[]'] and parameter[4][@type='java.lang.String[]'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='long']]"
		[Register ("sendMessage", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V", "GetSendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_JHandler")]
		public virtual unsafe void SendMessage (string p0, string[] p1, string[] p2, string[] p3, string p4, long p5)
		{
			if (id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J == IntPtr.Zero)
				id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "sendMessage", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V");
			// Each string and array becomes a JNI local reference before the call; the finally
			// block frees them, so repeated sends do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// Six slots match the six parameters in signature order; p5 is a plain long and goes
			// in without conversion.
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (native_p4);
			__args [5] = new JValue (p5);
			try {

				// Same virtual or nonvirtual choice as Dispose, here with the six-argument
				// signature.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendMessage", "(Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;J)V"), __args);
			} finally {
				// The string references are freed whatever the outcome, including when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Java may change array elements, so each non-null array is copied back before its
				// reference is freed. Example: p1 = {"a","b"} and Java sets element 1 to "x" gives
				// p1 = {"a","x"} afterwards; a null array skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Returns the cached delegate around n_SendMessage, creating it the first time Java asks
		/// for it.
		/// </summary>
		static Delegate GetSendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_JHandler ()
		{
			if (cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J == null)
				cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long>) n_SendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J);
			return cb_sendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Reverse path: the Java arguments become managed values without taking ownership, the
		/// managed override runs, and its changes to the arrays are written back into the Java
		/// arrays so the Java caller sees them.
		/// </summary>
		static void n_SendMessage_Ljava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4, long p5)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Strings and arrays are copied into managed objects; typeof(string) tells GetArray
			// the element type to build.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p2 = (string[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (string));
			string[] p3 = (string[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (string));
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendMessage (p0, p1, p2, p3, p4, p5);
			// Null arrays have no Java array to update, so they are skipped.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}

		static Delegate cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_;
		static IntPtr id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='setEventListener' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.MessagingEventListener']]"
		[Register ("setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V", "GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_Handler")]
		public virtual unsafe void SetEventListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener p0)
		{
			// Uses the same lazy method ID lookup as the other bound methods.
			if (id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V");
			try {
				// A null p0 passes no listener, and the event remove path relies on that to clear
				// the registration.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/MessagingEventListener;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed setEventListener callback.
		/// </summary>
		static Delegate GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ == null)
				cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_);
			return cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_;
		}

		static void n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_MessagingEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is looked up as a managed IMessagingEventListener without taking
			// ownership of native_p0.
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}

		static Delegate cb_tryScheduleRetryFailedMessages;
		static IntPtr id_tryScheduleRetryFailedMessages;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.natives.jni']/class[@name='Messaging']/method[@name='tryScheduleRetryFailedMessages' and count(parameter)=0]"
		[Register ("tryScheduleRetryFailedMessages", "()V", "GetTryScheduleRetryFailedMessagesHandler")]
		public virtual unsafe void TryScheduleRetryFailedMessages ()
		{
			// Takes no arguments, so the Java call needs no JValue buffer.
			if (id_tryScheduleRetryFailedMessages == IntPtr.Zero)
				id_tryScheduleRetryFailedMessages = JNIEnv.GetMethodID (class_ref, "tryScheduleRetryFailedMessages", "()V");
			try {

				// A managed subclass gets the nonvirtual path, as in Dispose.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_tryScheduleRetryFailedMessages);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "tryScheduleRetryFailedMessages", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Builds the delegate around n_TryScheduleRetryFailedMessages once and reuses it.
		/// </summary>
		static Delegate GetTryScheduleRetryFailedMessagesHandler ()
		{
			if (cb_tryScheduleRetryFailedMessages == null)
				cb_tryScheduleRetryFailedMessages = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryScheduleRetryFailedMessages);
			return cb_tryScheduleRetryFailedMessages;
		}

		/// <summary>
		/// Gets the managed peer and runs its override when Java makes this call.
		/// </summary>
		static void n_TryScheduleRetryFailedMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TryScheduleRetryFailedMessages ();
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive; once it is
		/// collected, the next subscription creates and registers a new one.
		/// </summary>
		global::System.WeakReference weak_implementor_SetEventListener;
		/// <summary>
		/// Factory that EventHelper calls only when no live implementor exists; the new implementor
		/// receives this instance.
		/// </summary>
		global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor __CreateIMessagingEventListenerImplementor ()
		{
			return new global::Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerImplementor (this);
		}
	}
}
