/*
 * Wraps a Java emoji provider so managed code can create one and read its emoji categories. The
 * constructor and the Categories getter each look up their JNI method ID once, keep it in a static
 * field, and resolve it against the shared class_ref handle.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.One {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.one']/class[@name='EmojiOneProvider']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/one/EmojiOneProvider", DoNotGenerateAcw=true)]
	public sealed partial class EmojiOneProvider : global::Java.Lang.Object, global::Com.Solbetix.Emoji.IEmojiProvider {
		/// <summary>
		/// JNIEnv.FindClass sets this on the first class_ref read and reuses it afterwards, so the
		/// class is searched only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/one/EmojiOneProvider", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmojiOneProvider); }
		}

		internal EmojiOneProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.one']/class[@name='EmojiOneProvider']/constructor[@name='EmojiOneProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EmojiOneProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, return without creating another one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java class instantiated, so creation goes
				// through its type rather than through the cached EmojiOneProvider constructor ID.
				if (GetType () != typeof (EmojiOneProvider)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and kept in id_ctor for every later
				// instance.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_getCategories;
		public unsafe global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[] Categories {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.one']/class[@name='EmojiOneProvider']/method[@name='getCategories' and count(parameter)=0]"
			[Register ("getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;", "GetGetCategoriesHandler")]
			get {
				if (id_getCategories == IntPtr.Zero)
					id_getCategories = JNIEnv.GetMethodID (class_ref, "getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;");
				try {
					// getCategories returns a Java array. GetArray converts it to a managed
					// IEmojiCategory array and, because of TransferLocalRef, releases the local
					// reference it is given.
					return (global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getCategories), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solbetix.Emoji.Emoji.IEmojiCategory));
				} finally {
				}
			}
		}

	}
}
