/*
 * Lets .NET code and Java exchange emoji-click callbacks, each carrying the EmojiImageView and the
 * Emoji. The invoker holds a validated Java object and its class as a global reference. Its
 * OnEmojiClick packs both arguments into a stack array and calls the Java method by an ID it
 * caches. The static n_ callback does the reverse: it resolves the managed listener and both
 * arguments from raw handles and calls the managed OnEmojiClick. The implementor owns a fresh Java
 * peer and raises its Handler with EmojiClickEventArgs, using the sender it was constructed with.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiClickListener']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/listeners/OnEmojiClickListener", DoNotGenerateAcw=true)]
	internal class IOnEmojiClickListenerInvoker : global::Java.Lang.Object, IOnEmojiClickListener {
		public static new IOnEmojiClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnEmojiClickListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check runs before the base constructor takes the handle. A foreign object fails
			// here with InvalidCastException, and the message includes its actual Java class name.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.listeners.OnEmojiClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing class_ref after deleting it keeps repeated Dispose calls from releasing the
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnEmojiClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is needed for every later GetMethodID, so the local reference is
			// made global to outlive this frame. The local one is then deleted.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_;
#pragma warning disable 0169
		static Delegate GetOnEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_Handler ()
		{
			// Built lazily once and cached statically. The four IntPtr parameters are the JNI
			// environment, the target object and the two arguments.
			if (cb_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_ == null)
				cb_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_);
			return cb_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_;
		}

		static void n_OnEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer is used because the caller still owns these references. The lookups
			// return wrappers without releasing anything.
			global::Com.Solbetix.Emoji.Listeners.IOnEmojiClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Listeners.IOnEmojiClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solbetix.Emoji.EmojiImageView p0 = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.EmojiImageView> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solbetix.Emoji.Emoji.Emoji p1 = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.Emoji> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnEmojiClick (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_;
		public unsafe void OnEmojiClick (global::Com.Solbetix.Emoji.EmojiImageView p0, global::Com.Solbetix.Emoji.Emoji.Emoji p1)
		{
			// The method ID is cached per instance because it is looked up against this object's
			// class_ref rather than a shared class.
			if (id_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "onEmojiClick", "(Lcom/solbetix/emoji/EmojiImageView;Lcom/solbetix/emoji/emoji/Emoji;)V");
			// The two slots follow the signature's order, image view first and Emoji second.
			// Swapping them would pass mismatched types to Java.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_, __args);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/listeners/OnEmojiClickListener");
		IntPtr class_ref;
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOnEmojiClickListenerInvoker); }
		}
	}


	/// <summary>
	/// Holds the two callback arguments unchanged for handlers, exposing them as read-only P0 and
	/// P1.
	/// </summary>
	public class EmojiClickEventArgs : global::System.EventArgs {

		public EmojiClickEventArgs (global::Com.Solbetix.Emoji.EmojiImageView p0, global::Com.Solbetix.Emoji.Emoji.Emoji p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Solbetix.Emoji.EmojiImageView p0;
		public global::Com.Solbetix.Emoji.EmojiImageView P0 {
			get { return p0; }
		}

		global::Com.Solbetix.Emoji.Emoji.Emoji p1;
		public global::Com.Solbetix.Emoji.Emoji.Emoji P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// This registered Java name is what StartCreateInstance below creates, so the two strings must
	/// stay in step.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/solbetix/emoji/listeners/OnEmojiClickListenerImplementor")]
	internal sealed class IOnEmojiClickListenerImplementor : global::Java.Lang.Object, IOnEmojiClickListener {

		object sender;

		/// <summary>
		/// Construction happens in two steps. StartCreateInstance allocates the Java object with
		/// the "()V" signature, and FinishCreateInstance runs that constructor once the managed
		/// object holds the handle.
		/// </summary>
		public IOnEmojiClickListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/solbetix/emoji/listeners/OnEmojiClickListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// The stored sender is passed as the first argument of every Handler call.
			this.sender = sender;
		}

		public EventHandler<EmojiClickEventArgs> Handler;

		public void OnEmojiClick (global::Com.Solbetix.Emoji.EmojiImageView p0, global::Com.Solbetix.Emoji.Emoji.Emoji p1)
		{
			// The delegate is read once into a local, so unsubscribing between the null check and
			// the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EmojiClickEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports whether no handler is attached. Passing null for value throws
		/// NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IOnEmojiClickListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
