/*
 * Wraps the Java emoji image view as a sealed ImageView subclass with no members of its own.
 * class_ref finds the Java class once. The internal constructor lets the runtime wrap an existing
 * Java view, so code outside this assembly cannot create one with new.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiImageView']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/EmojiImageView", DoNotGenerateAcw=true)]
	public sealed partial class EmojiImageView : global::Android.Widget.ImageView {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/EmojiImageView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmojiImageView); }
		}

		internal EmojiImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
