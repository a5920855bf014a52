using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiBackspaceClickListener']"
	[Register ("com/solbetix/emoji/listeners/OnEmojiBackspaceClickListener", "", "Com.Solbetix.Emoji.Listeners.IOnEmojiBackspaceClickListenerInvoker")]
	public partial interface IOnEmojiBackspaceClickListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiBackspaceClickListener']/method[@name='onEmojiBackspaceClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onEmojiBackspaceClick", "(Landroid/view/View;)V", "GetOnEmojiBackspaceClick_Landroid_view_View_Handler:Com.Solbetix.Emoji.Listeners.IOnEmojiBackspaceClickListenerInvoker, ComSolbetixEmoji")]
		void OnEmojiBackspaceClick (global::Android.Views.View p0);

	}
}
