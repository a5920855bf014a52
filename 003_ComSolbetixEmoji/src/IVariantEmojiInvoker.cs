/*
 * Wraps any Java object of the interface com/solbetix/emoji/VariantEmoji so that managed code can
 * call it through IVariantEmoji. The constructor checks the handle against the interface class,
 * then keeps a global reference to the object's own runtime class. AddVariant, GetVariant and
 * Persist each look up a method ID against that class once, cache it, and call it over JNI. The
 * static n_ methods go the other way: they turn raw JNI handles into managed objects and call the
 * interface member, and each Get…Handler builds a delegate for one of them once and keeps it in a
 * static field. Dispose releases the global class reference.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	[global::Android.Runtime.Register ("com/solbetix/emoji/VariantEmoji", DoNotGenerateAcw=true)]
	internal class IVariantEmojiInvoker : global::Java.Lang.Object, global::Com.Solbetix.Emoji.IVariantEmoji {
		/// <summary>
		/// Resolved once when the type is initialized; only Validate uses it, for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/VariantEmoji");

		/// <summary>
		/// Global reference to the concrete Java class of this instance, which may be any
		/// implementer of the interface, so method IDs resolve to that implementer's methods. This
		/// object owns it and frees it in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVariantEmojiInvoker); }
		}

		public static global::Com.Solbetix.Emoji.IVariantEmoji GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IVariantEmoji> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is wrapped, so a handle of the
		/// wrong class throws InvalidCastException naming both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.VariantEmoji"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The guard and the reset to zero keep a second Dispose from deleting the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVariantEmojiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only in the current JNI frame.
			// It is promoted to a global reference so it outlives the constructor, and the local
			// one is deleted at once so no local reference slot stays held.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_addVariant_Lcom_solbetix_emoji_emoji_Emoji_;
#pragma warning disable 0169
		static Delegate GetAddVariant_Lcom_solbetix_emoji_emoji_Emoji_Handler ()
		{
			// The delegate is made on the first request and stored, so every later request gets
			// the same instance.
			if (cb_addVariant_Lcom_solbetix_emoji_emoji_Emoji_ == null)
				cb_addVariant_Lcom_solbetix_emoji_emoji_Emoji_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddVariant_Lcom_solbetix_emoji_emoji_Emoji_);
			return cb_addVariant_Lcom_solbetix_emoji_emoji_Emoji_;
		}

		static void n_AddVariant_Lcom_solbetix_emoji_emoji_Emoji_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller (DoNotTransfer), so the wrappers neither take
			// ownership of them nor release them.
			global::Com.Solbetix.Emoji.IVariantEmoji __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IVariantEmoji> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solbetix.Emoji.Emoji.Emoji p0 = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.Emoji> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddVariant (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The cache is per instance, not static, because it is resolved against this instance's
		/// class_ref. Zero means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_;
		public unsafe void AddVariant (global::Com.Solbetix.Emoji.Emoji.Emoji p0)
		{
			if (id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "addVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)V");
			// A one-element argument array on the stack, matching the single Emoji parameter in
			// the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_, __args);
		}

		static Delegate cb_getVariant_Lcom_solbetix_emoji_emoji_Emoji_;
#pragma warning disable 0169
		static Delegate GetGetVariant_Lcom_solbetix_emoji_emoji_Emoji_Handler ()
		{
			if (cb_getVariant_Lcom_solbetix_emoji_emoji_Emoji_ == null)
				cb_getVariant_Lcom_solbetix_emoji_emoji_Emoji_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVariant_Lcom_solbetix_emoji_emoji_Emoji_);
			return cb_getVariant_Lcom_solbetix_emoji_emoji_Emoji_;
		}

		static IntPtr n_GetVariant_Lcom_solbetix_emoji_emoji_Emoji_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solbetix.Emoji.IVariantEmoji __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IVariantEmoji> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Solbetix.Emoji.Emoji.Emoji p0 = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.Emoji> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a local JNI reference, which is what goes back to
			// the Java caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetVariant (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_;
		public unsafe global::Com.Solbetix.Emoji.Emoji.Emoji GetVariant (global::Com.Solbetix.Emoji.Emoji.Emoji p0)
		{
			if (id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "getVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)Lcom/solbetix/emoji/emoji/Emoji;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallObjectMethod returns a new local reference. TransferLocalRef hands it to the
			// wrapper that GetObject returns, so it is not released separately here.
			global::Com.Solbetix.Emoji.Emoji.Emoji __ret = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.Emoji> (JNIEnv.CallObjectMethod  (Handle, id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_persist;
#pragma warning disable 0169
		static Delegate GetPersistHandler ()
		{
			if (cb_persist == null)
				cb_persist = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Persist);
			return cb_persist;
		}

		static void n_Persist (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solbetix.Emoji.IVariantEmoji __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IVariantEmoji> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Persist ();
		}
#pragma warning restore 0169

		IntPtr id_persist;
		public void Persist ()
		{
			// The signature "()V" means no arguments and no return value, so no argument array is
			// needed.
			if (id_persist == IntPtr.Zero)
				id_persist = JNIEnv.GetMethodID (class_ref, "persist", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_persist);
		}

	}
}
