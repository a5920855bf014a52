using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiTextView']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/EmojiTextView", DoNotGenerateAcw=true)]
	public partial class EmojiTextView : global::Android.Widget.TextView {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/EmojiTextView", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (EmojiTextView); }
		}

		protected EmojiTextView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// The view's Java object is the device stand-in's own view, so the constructor is the base view's.
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji']/class[@name='EmojiTextView']/constructor[@name='EmojiTextView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public EmojiTextView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (p0, p1)
		{
		}

	}
}
