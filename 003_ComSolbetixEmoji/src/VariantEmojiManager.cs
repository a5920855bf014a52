/*
 * Exposes com/solbetix/emoji/VariantEmojiManager as a sealed managed class that implements
 * IVariantEmoji with direct JNI calls. The Context constructor creates the Java object.
 * AddVariant, GetVariant and Persist each resolve their method ID on the first call, store it in a
 * static field, and invoke it on Handle. The IDs are static because they are resolved against this
 * one fixed class, unlike the per-instance IDs that an interface wrapper needs.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='VariantEmojiManager']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/VariantEmojiManager", DoNotGenerateAcw=true)]
	public sealed class VariantEmojiManager : global::Java.Lang.Object, global::Com.Solbetix.Emoji.IVariantEmoji {
		/// <summary>
		/// Filled by FindClass the first time class_ref is read, then reused.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/VariantEmojiManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (VariantEmojiManager); }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; used instead of the Context constructor when
		/// no new Java object is wanted.
		/// </summary>
		internal VariantEmojiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='VariantEmojiManager']/constructor[@name='VariantEmojiManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe VariantEmojiManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java peer exists, so the constructor does
			// nothing more.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (VariantEmojiManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The "<init>" ID for the Context constructor is looked up once and shared by all
				// instances.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// SetHandle takes over the local reference returned by StartCreateInstance.
				// FinishCreateInstance then runs the Java constructor with the Context.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='VariantEmojiManager']/method[@name='addVariant' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("addVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)V", "")]
		public unsafe void AddVariant (global::Com.Solbetix.Emoji.Emoji.Emoji p0)
		{
			// Zero means the ID has not been resolved yet, so only the first AddVariant call pays
			// for the lookup.
			if (id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "addVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)V");
			try {
				// One JValue for the one Emoji argument; it lives on the stack only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_addVariant_Lcom_solbetix_emoji_emoji_Emoji_, __args);
			} finally {
			}
		}

		static IntPtr id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='VariantEmojiManager']/method[@name='getVariant' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("getVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)Lcom/solbetix/emoji/emoji/Emoji;", "")]
		public unsafe global::Com.Solbetix.Emoji.Emoji.Emoji GetVariant (global::Com.Solbetix.Emoji.Emoji.Emoji p0)
		{
			// Same one-time lookup. The signature takes an Emoji and returns an Emoji.
			if (id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "getVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)Lcom/solbetix/emoji/emoji/Emoji;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local reference passes to the wrapper through TransferLocalRef.
				global::Com.Solbetix.Emoji.Emoji.Emoji __ret = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.Emoji.Emoji> (JNIEnv.CallObjectMethod  (Handle, id_getVariant_Lcom_solbetix_emoji_emoji_Emoji_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_persist;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='VariantEmojiManager']/method[@name='persist' and count(parameter)=0]"
		[Register ("persist", "()V", "")]
		public void Persist ()
		{
			// Looked up on the first Persist call and reused after that.
			if (id_persist == IntPtr.Zero)
				id_persist = JNIEnv.GetMethodID (class_ref, "persist", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_persist);
			} finally {
			}
		}

	}
}
