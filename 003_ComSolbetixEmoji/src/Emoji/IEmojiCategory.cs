/*
 * Binds a Java emoji category, which exposes an icon and its emojis, in both directions. Managed
 * calls on a Java object go through IEmojiCategoryInvoker. It checks the object's type, holds a
 * global reference to the object's class, and looks up each method ID against that class on first
 * use. Calls from Java into a managed implementation enter through the static n_ methods. The
 * runtime reaches those through delegates that the Get...Handler methods create once and cache.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Emoji {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.emoji']/interface[@name='EmojiCategory']"
	[Register ("com/solbetix/emoji/emoji/EmojiCategory", "", "Com.Solbetix.Emoji.Emoji.IEmojiCategoryInvoker")]
	public partial interface IEmojiCategory : IJavaObject, IDisposable {

		int Icon {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/interface[@name='EmojiCategory']/method[@name='getIcon' and count(parameter)=0]"
			[Register ("getIcon", "()I", "GetGetIconHandler:Com.Solbetix.Emoji.Emoji.IEmojiCategoryInvoker, ComSolbetixEmoji")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/interface[@name='EmojiCategory']/method[@name='getEmojis' and count(parameter)=0]"
		[Register ("getEmojis", "()[Lcom/solbetix/emoji/emoji/Emoji;", "GetGetEmojisHandler:Com.Solbetix.Emoji.Emoji.IEmojiCategoryInvoker, ComSolbetixEmoji")]
		global::Com.Solbetix.Emoji.Emoji.Emoji[] GetEmojis ();

	}

	[global::Android.Runtime.Register ("com/solbetix/emoji/emoji/EmojiCategory", DoNotGenerateAcw=true)]
	internal class IEmojiCategoryInvoker : global::Java.Lang.Object, IEmojiCategory {

		/// <summary>
		/// Resolved once when the type is first used; in the invoker it serves only Validate's
		/// instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/emoji/EmojiCategory");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEmojiCategoryInvoker); }
		}

		/// <summary>
		/// A global reference to the wrapped object's own class, so method IDs are found on its
		/// concrete class. Each instance holds its own, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the handle does not implement the Java interface,
			// before the base constructor takes ownership of it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.emoji.EmojiCategory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is deleted and the field zeroed, so a second Dispose does not delete
			// it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEmojiCategoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one that lives
			// as long as the wrapper, then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getIcon;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is built once and cached in cb_getIcon, so every registration gets the same
		/// callback.
		/// </summary>
		static Delegate GetGetIconHandler ()
		{
			if (cb_getIcon == null)
				cb_getIcon = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIcon);
			return cb_getIcon;
		}

		static int n_GetIcon (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI call frame owns native__this, so the wrapper
			// must not delete it.
			global::Com.Solbetix.Emoji.Emoji.IEmojiCategory __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.IEmojiCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Icon;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is per instance rather than static, since each instance looks the ID up on its own
		/// class_ref.
		/// </summary>
		IntPtr id_getIcon;
		public unsafe int Icon {
			get {
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getIcon);
			}
		}

		static Delegate cb_getEmojis;
#pragma warning disable 0169
		static Delegate GetGetEmojisHandler ()
		{
			if (cb_getEmojis == null)
				cb_getEmojis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEmojis);
			return cb_getEmojis;
		}

		static IntPtr n_GetEmojis (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solbetix.Emoji.Emoji.IEmojiCategory __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.IEmojiCategory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the managed emoji array into a Java array reference, which goes back
			// to Java as the return value.
			return JNIEnv.NewArray (__this.GetEmojis ());
		}
#pragma warning restore 0169

		IntPtr id_getEmojis;
		public unsafe global::Com.Solbetix.Emoji.Emoji.Emoji[] GetEmojis ()
		{
			if (id_getEmojis == IntPtr.Zero)
				id_getEmojis = JNIEnv.GetMethodID (class_ref, "getEmojis", "()[Lcom/solbetix/emoji/emoji/Emoji;");
			// The returned Java array is read into a managed Emoji[], and its local reference is
			// released.
			return (global::Com.Solbetix.Emoji.Emoji.Emoji[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEmojis), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solbetix.Emoji.Emoji.Emoji));
		}

	}
}
