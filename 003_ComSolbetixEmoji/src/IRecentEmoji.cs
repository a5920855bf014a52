/*
 * Binds the Java recent-emoji interface: a collection of recently used emojis, a method to add
 * one, and a method to persist them. IRecentEmojiInvoker wraps a Java implementation for managed
 * callers. It checks the handle's type, keeps a global reference to the object's class, and caches
 * each method ID per instance on first call. For a managed implementation, Java calls land in the
 * n_ methods. These wrap the incoming handles without taking ownership and forward to the
 * interface members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='RecentEmoji']"
	[Register ("com/solbetix/emoji/RecentEmoji", "", "Com.Solbetix.Emoji.IRecentEmojiInvoker")]
	public partial interface IRecentEmoji : IJavaObject, IDisposable {

		ICollection<global::Com.Solbetix.Emoji.Emoji.Emoji> RecentEmojis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='RecentEmoji']/method[@name='getRecentEmojis' and count(parameter)=0]"
			[Register ("getRecentEmojis", "()Ljava/util/Collection;", "GetGetRecentEmojisHandler:Com.Solbetix.Emoji.IRecentEmojiInvoker, ComSolbetixEmoji")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='RecentEmoji']/method[@name='addEmoji' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("addEmoji", "(Lcom/solbetix/emoji/emoji/Emoji;)V", "GetAddEmoji_Lcom_solbetix_emoji_emoji_Emoji_Handler:Com.Solbetix.Emoji.IRecentEmojiInvoker, ComSolbetixEmoji")]
		void AddEmoji (global::Com.Solbetix.Emoji.Emoji.Emoji p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='RecentEmoji']/method[@name='persist' and count(parameter)=0]"
		[Register ("persist", "()V", "GetPersistHandler:Com.Solbetix.Emoji.IRecentEmojiInvoker, ComSolbetixEmoji")]
		void Persist ();

	}

	[global::Android.Runtime.Register ("com/solbetix/emoji/RecentEmoji", DoNotGenerateAcw=true)]
	internal class IRecentEmojiInvoker : global::Java.Lang.Object, global::Com.Solbetix.Emoji.IRecentEmoji {
		/// <summary>
		/// Resolved once for the type and used only by Validate to test incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/RecentEmoji");

		/// <summary>
		/// A global reference to this object's class, created in the constructor and deleted in
		/// Dispose. Each method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRecentEmojiInvoker); }
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not implement the Java interface is refused with
			// InvalidCastException before any ownership passes to the base.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.RecentEmoji"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRecentEmojiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so it outlives this call, then
			// the local reference is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getRecentEmojis;
#pragma warning disable 0169
		static Delegate GetGetRecentEmojisHandler ()
		{
			// Each Get...Handler builds its delegate on first request and returns the cached one
			// afterwards.
			if (cb_getRecentEmojis == null)
				cb_getRecentEmojis = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecentEmojis);
			return cb_getRecentEmojis;
		}

		static IntPtr n_GetRecentEmojis (IntPtr jnienv, IntPtr native__this)
		{
			// The runtime passes native__this owned by the JNI frame, so it is wrapped with
			// DoNotTransfer.
			global::Com.Solbetix.Emoji.IRecentEmoji __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IRecentEmoji> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed collection into a local Java collection
			// reference, which becomes the callback's return value.
			return JavaCollection<global::Com.Solbetix.Emoji.Emoji.Emoji>.ToLocalJniHandle (__this.RecentEmojis);
		}
#pragma warning restore 0169

		IntPtr id_getRecentEmojis;
		public unsafe ICollection<global::Com.Solbetix.Emoji.Emoji.Emoji> RecentEmojis {
			get {
				if (id_getRecentEmojis == IntPtr.Zero)
					id_getRecentEmojis = JNIEnv.GetMethodID (class_ref, "getRecentEmojis", "()Ljava/util/Collection;");
				// The Java collection is wrapped as ICollection<Emoji>, taking over the returned
				// local reference.
				return JavaCollection<global::Com.Solbetix.Emoji.Emoji.Emoji>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRecentEmojis), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_;
#pragma warning disable 0169
		static Delegate GetAddEmoji_Lcom_solbetix_emoji_emoji_Emoji_Handler ()
		{
			if (cb_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_ == null)
				cb_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddEmoji_Lcom_solbetix_emoji_emoji_Emoji_);
			return cb_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_;
		}

		static void n_AddEmoji_Lcom_solbetix_emoji_emoji_Emoji_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Solbetix.Emoji.IRecentEmoji __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IRecentEmoji> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle belongs to the caller, so it is also wrapped without transfer
			// before being handed to AddEmoji.
			global::Com.Solbetix.Emoji.Emoji.Emoji p0 = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.Emoji> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddEmoji (p0);
		}
#pragma warning restore 0169

		IntPtr id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_;
		public unsafe void AddEmoji (global::Com.Solbetix.Emoji.Emoji.Emoji p0)
		{
			if (id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "addEmoji", "(Lcom/solbetix/emoji/emoji/Emoji;)V");
			// The emoji's handle travels as the single stack-allocated argument; the method
			// returns nothing to convert.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_, __args);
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
			global::Com.Solbetix.Emoji.IRecentEmoji __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IRecentEmoji> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards straight to the managed implementation; nothing is returned to Java.
			__this.Persist ();
		}
#pragma warning restore 0169

		IntPtr id_persist;
		/// <summary>
		/// This member takes no arguments, so it needs no JValue block and, unlike the others, is
		/// not marked unsafe.
		/// </summary>
		public void Persist ()
		{
			if (id_persist == IntPtr.Zero)
				id_persist = JNIEnv.GetMethodID (class_ref, "persist", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_persist);
		}

	}
}
