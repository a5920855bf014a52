/*
 * Exposes the Java class com/solbetix/emoji/RecentEmojiManager to managed code as a sealed
 * IRecentEmoji implementation. The public constructor creates the Java object from an Android
 * Context. After that, each member looks up a JNI method ID on first use, stores it in a static
 * field, and calls it on the instance Handle. RecentEmojis wraps the collection that
 * getRecentEmojis returns, AddEmoji passes an Emoji across, and Persist calls persist with no
 * arguments. The nested Data and EmojiList types only map the Java inner classes of the same
 * names. They have a class lookup and a handle-taking constructor, and no other members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/RecentEmojiManager", DoNotGenerateAcw=true)]
	public sealed class RecentEmojiManager : global::Java.Lang.Object, global::Com.Solbetix.Emoji.IRecentEmoji {
		/// <summary>
		/// Filled by JNIEnv.FindClass on the first read of class_ref; later reads reuse the stored
		/// reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/RecentEmojiManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RecentEmojiManager); }
		}

		/// <summary>
		/// Wraps an existing Java reference and creates no new Java object.
		/// </summary>
		internal RecentEmojiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager']/constructor[@name='RecentEmojiManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe RecentEmojiManager (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means an existing Java instance is being wrapped, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () != typeof (RecentEmojiManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
					return;
				}

				// The constructor ID can be static because class_ref always names the same Java
				// class.
				if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over. FinishCreateInstance then runs the constructor on it
				// with the Context argument.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
			} finally {
			}
		}

		static IntPtr id_getRecentEmojis;
		public ICollection<global::Com.Solbetix.Emoji.Emoji.Emoji> RecentEmojis {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager']/method[@name='getRecentEmojis' and count(parameter)=0]"
			[Register ("getRecentEmojis", "()Ljava/util/Collection;", "GetGetRecentEmojisHandler")]
			get {
				if (id_getRecentEmojis == IntPtr.Zero)
					id_getRecentEmojis = JNIEnv.GetMethodID (class_ref, "getRecentEmojis", "()Ljava/util/Collection;");
				try {
					// CallObjectMethod returns a local reference to a java.util.Collection.
					// JavaCollection takes ownership of it (TransferLocalRef) and exposes it as
					// ICollection<Emoji>.
					return JavaCollection<global::Com.Solbetix.Emoji.Emoji.Emoji>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRecentEmojis), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager']/method[@name='addEmoji' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("addEmoji", "(Lcom/solbetix/emoji/emoji/Emoji;)V", "")]
		public unsafe void AddEmoji (global::Com.Solbetix.Emoji.Emoji.Emoji p0)
		{
			// Lazy lookup: the first call pays for GetMethodID, and every later call reuses the
			// static ID.
			if (id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_ == IntPtr.Zero)
				id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_ = JNIEnv.GetMethodID (class_ref, "addEmoji", "(Lcom/solbetix/emoji/emoji/Emoji;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Handle must refer to a live Java instance, so calling AddEmoji after the object
				// is disposed fails.
				JNIEnv.CallVoidMethod  (Handle, id_addEmoji_Lcom_solbetix_emoji_emoji_Emoji_, __args);
			} finally {
			}
		}

		static IntPtr id_persist;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager']/method[@name='persist' and count(parameter)=0]"
		[Register ("persist", "()V", "")]
		public void Persist ()
		{
			if (id_persist == IntPtr.Zero)
				id_persist = JNIEnv.GetMethodID (class_ref, "persist", "()V");
			try {
				// Persist sends no arguments and expects no result, matching "()V".
				JNIEnv.CallVoidMethod  (Handle, id_persist);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager.Data']"
		[global::Android.Runtime.Register ("com/solbetix/emoji/RecentEmojiManager$Data", DoNotGenerateAcw=true)]
		public class Data : global::Java.Lang.Object {
			/// <summary>
			/// Data keeps its own class cache and lookup, so it maps to RecentEmojiManager$Data and
			/// not to the outer class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solbetix/emoji/RecentEmojiManager$Data", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Data); }
			}

			/// <summary>
			/// The only constructor is protected and takes an existing handle, so managed code
			/// cannot create a Data directly.
			/// </summary>
			protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='RecentEmojiManager.EmojiList']"
		[global::Android.Runtime.Register ("com/solbetix/emoji/RecentEmojiManager$EmojiList", DoNotGenerateAcw=true)]
		public class EmojiList : global::Java.Lang.Object {
			/// <summary>
			/// Like Data: it keeps its own cache, so the lookup targets
			/// RecentEmojiManager$EmojiList.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/solbetix/emoji/RecentEmojiManager$EmojiList", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EmojiList); }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference; no Java object is created
			/// here.
			/// </summary>
			protected EmojiList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

	}
}
