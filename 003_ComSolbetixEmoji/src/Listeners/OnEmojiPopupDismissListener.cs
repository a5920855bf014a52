/*
 * Bridges the argument-free popup-dismiss listener between Java and .NET. The invoker validates a
 * Java object, keeps a global reference to its class, and calls onEmojiPopupDismiss with no
 * arguments through a cached method ID. The static n_ method lets Java reach a managed
 * implementation. The implementor raises a plain EventHandler with a new EventArgs on each
 * dismissal. Unlike the click listeners, no argument array or unsafe code is involved.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiPopupDismissListener']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/listeners/OnEmojiPopupDismissListener", DoNotGenerateAcw=true)]
	internal class IOnEmojiPopupDismissListenerInvoker : global::Java.Lang.Object, IOnEmojiPopupDismissListener {
		public static new IOnEmojiPopupDismissListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnEmojiPopupDismissListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Failing here, inside the base constructor call, keeps a wrapper from ever being
			// built around an object of the wrong Java type.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.listeners.OnEmojiPopupDismissListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleting only a non-zero reference and then zeroing it lets Dispose run more than
			// once safely for this field.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnEmojiPopupDismissListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a short-lived local reference. It is promoted to a global one
			// for later method lookups and the local one is released.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEmojiPopupDismiss;
#pragma warning disable 0169
		static Delegate GetOnEmojiPopupDismissHandler ()
		{
			// The delegate is created only on first request. Its two IntPtr parameters are the JNI
			// environment and the target object.
			if (cb_onEmojiPopupDismiss == null)
				cb_onEmojiPopupDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEmojiPopupDismiss);
			return cb_onEmojiPopupDismiss;
		}

		static void n_OnEmojiPopupDismiss (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of the handle, hence DoNotTransfer.
			global::Com.Solbetix.Emoji.Listeners.IOnEmojiPopupDismissListener __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Listeners.IOnEmojiPopupDismissListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnEmojiPopupDismiss ();
		}
#pragma warning restore 0169

		IntPtr id_onEmojiPopupDismiss;
		public void OnEmojiPopupDismiss ()
		{
			// The "()V" descriptor means no arguments and no result, so the call below passes no
			// argument array.
			if (id_onEmojiPopupDismiss == IntPtr.Zero)
				id_onEmojiPopupDismiss = JNIEnv.GetMethodID (class_ref, "onEmojiPopupDismiss", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEmojiPopupDismiss);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/listeners/OnEmojiPopupDismissListener");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnEmojiPopupDismissListenerInvoker); }
		}
	}



	[global::Android.Runtime.Register ("mono/com/solbetix/emoji/listeners/OnEmojiPopupDismissListenerImplementor")]
	internal sealed class IOnEmojiPopupDismissListenerImplementor : global::Java.Lang.Object, IOnEmojiPopupDismissListener {

		object sender;

		/// <summary>
		/// The Java peer is allocated by StartCreateInstance and finished by FinishCreateInstance
		/// with the no-argument constructor signature. Only after that is the sender stored.
		/// </summary>
		public IOnEmojiPopupDismissListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solbetix/emoji/listeners/OnEmojiPopupDismissListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler Handler;

		public void OnEmojiPopupDismiss ()
		{
			// Copying Handler first avoids a null call if the last handler is removed
			// concurrently. Each dismissal gets a new empty EventArgs.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// Reports whether no handler is attached. Passing a null value throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IOnEmojiPopupDismissListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
