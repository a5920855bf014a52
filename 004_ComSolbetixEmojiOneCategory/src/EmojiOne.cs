/*
 * Managed peer for a Java Emoji subclass that adds no members of its own, so wrapped Java objects
 * of that class get this managed type.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.One {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.one']/class[@name='EmojiOne']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/one/EmojiOne", DoNotGenerateAcw=true)]
	public partial class EmojiOne : global::Com.Solbetix.Emoji.Emoji.Emoji {
		/// <summary>
		/// JNIEnv.FindClass fills this in on the first class_ref read, and later reads reuse it
		/// without searching again.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/one/EmojiOne", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmojiOne); }
		}

		protected EmojiOne (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
