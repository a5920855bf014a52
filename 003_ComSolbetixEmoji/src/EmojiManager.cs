/*
 * Binds the Java emoji manager, a shared object reached through the static Instance property.
 * Install passes an emoji provider to the Java side through a static call. Categories asks the
 * manager instance for its categories. Each member looks up its method ID against class_ref on
 * first use and caches it in a static field: static IDs for Instance and Install, an
 * instance-method ID for Categories.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiManager']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/EmojiManager", DoNotGenerateAcw=true)]
	public sealed partial class EmojiManager : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/EmojiManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmojiManager); }
		}

		internal EmojiManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getInstance;
		public static unsafe global::Com.Solbetix.Emoji.EmojiManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/solbetix/emoji/EmojiManager;", "GetGetInstanceHandler")]
			get {
				// getInstance is static, so its ID comes from GetStaticMethodID and the call goes
				// to the class, not to a Handle.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/solbetix/emoji/EmojiManager;");
				try {
					// The returned Java object is wrapped as an EmojiManager. TransferLocalRef
					// lets the wrapper take over and release the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.EmojiManager> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getCategories;
		public unsafe global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[] Categories {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiManager']/method[@name='getCategories' and count(parameter)=0]"
			[Register ("getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;", "GetGetCategoriesHandler")]
			get {
				if (id_getCategories == IntPtr.Zero)
					id_getCategories = JNIEnv.GetMethodID (class_ref, "getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;");
				try {
					// Each array element becomes an IEmojiCategory, built through
					// IEmojiCategoryInvoker when it is a plain Java object.
					return (global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCategories), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solbetix.Emoji.Emoji.IEmojiCategory));
				} finally {
				}
			}
		}

		static IntPtr id_install_Lcom_solbetix_emoji_EmojiProvider_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiManager']/method[@name='install' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.EmojiProvider']]"
		[Register ("install", "(Lcom/solbetix/emoji/EmojiProvider;)V", "")]
		public static unsafe void Install (global::Com.Solbetix.Emoji.IEmojiProvider p0)
		{
			if (id_install_Lcom_solbetix_emoji_EmojiProvider_ == IntPtr.Zero)
				id_install_Lcom_solbetix_emoji_EmojiProvider_ = JNIEnv.GetStaticMethodID (class_ref, "install", "(Lcom/solbetix/emoji/EmojiProvider;)V");
			try {
				// One stack-allocated JValue carries the provider's Java handle as the single
				// argument, so no heap array is made per call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_install_Lcom_solbetix_emoji_EmojiProvider_, __args);
			} finally {
			}
		}

	}
}
