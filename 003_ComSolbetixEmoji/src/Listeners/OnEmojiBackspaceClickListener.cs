/*
 * Connects the Java backspace-click listener interface with .NET in both directions. The invoker
 * wraps an existing Java object that implements the interface. It checks the handle's type, keeps
 * a global reference to the object's class, and forwards OnEmojiBackspaceClick to Java through a
 * method ID it looks up on first use. Its static n_ method is the entry point Java uses to call a
 * managed implementation. The implementor works the other way: it creates a Java peer and turns
 * each callback into a .NET handler call, passing the clicked View in
 * EmojiBackspaceClickEventArgs.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiBackspaceClickListener']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/listeners/OnEmojiBackspaceClickListener", DoNotGenerateAcw=true)]
	internal class IOnEmojiBackspaceClickListenerInvoker : global::Java.Lang.Object, IOnEmojiBackspaceClickListener {
		public static new IOnEmojiBackspaceClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnEmojiBackspaceClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base constructor call, before the handle is stored. A handle
			// whose object is not an instance of the Java interface throws InvalidCastException
			// instead of producing a wrapper.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.listeners.OnEmojiBackspaceClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose skips the release rather
			// than deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnEmojiBackspaceClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame. It is promoted to a global reference held in class_ref until Dispose, and the
			// local one is freed right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEmojiBackspaceClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnEmojiBackspaceClick_Landroid_view_View_Handler ()
		{
			// The delegate is built once and then shared by every instance. It wraps the n_ method
			// so Java can call into managed code.
			if (cb_onEmojiBackspaceClick_Landroid_view_View_ == null)
				cb_onEmojiBackspaceClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEmojiBackspaceClick_Landroid_view_View_);
			return cb_onEmojiBackspaceClick_Landroid_view_View_;
		}

		static void n_OnEmojiBackspaceClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, so DoNotTransfer looks up the wrappers
			// without taking ownership of the references.
			global::Com.Solbetix.Emoji.Listeners.IOnEmojiBackspaceClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Listeners.IOnEmojiBackspaceClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnEmojiBackspaceClick (p0);
		}
#pragma warning restore 0169

		IntPtr id_onEmojiBackspaceClick_Landroid_view_View_;
		public unsafe void OnEmojiBackspaceClick (global::Android.Views.View p0)
		{
			// The ID is resolved against this object's own class on the first call and reused
			// afterwards. The signature declares one View argument and a void result.
			if (id_onEmojiBackspaceClick_Landroid_view_View_ == IntPtr.Zero)
				id_onEmojiBackspaceClick_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "onEmojiBackspaceClick", "(Landroid/view/View;)V");
			// The single argument lives on the stack only for the duration of this call, which is
			// all CallVoidMethod needs.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEmojiBackspaceClick_Landroid_view_View_, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/listeners/OnEmojiBackspaceClickListener");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnEmojiBackspaceClickListenerInvoker); }
		}
	}


	public class EmojiBackspaceClickEventArgs : global::System.EventArgs {

		public EmojiBackspaceClickEventArgs (global::Android.Views.View p0)
		{
			this.p0 = p0;
		}

		global::Android.Views.View p0;
		public global::Android.Views.View P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/solbetix/emoji/listeners/OnEmojiBackspaceClickListenerImplementor")]
	internal sealed class IOnEmojiBackspaceClickListenerImplementor : global::Java.Lang.Object, IOnEmojiBackspaceClickListener {

		object sender;

		/// <summary>
		/// The handle comes from StartCreateInstance using the no-argument constructor signature.
		/// FinishCreateInstance then completes the Java object's construction once the managed side
		/// exists.
		/// </summary>
		public IOnEmojiBackspaceClickListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solbetix/emoji/listeners/OnEmojiBackspaceClickListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<EmojiBackspaceClickEventArgs> Handler;

		public void OnEmojiBackspaceClick (global::Android.Views.View p0)
		{
			// Copying the delegate first means a handler removed between the check and the call
			// cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EmojiBackspaceClickEventArgs (p0));
		}

		/// <summary>
		/// Returns true when no handler is attached. A null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IOnEmojiBackspaceClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
