using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiPopupDismissListener']"
	[Register ("com/solbetix/emoji/listeners/OnEmojiPopupDismissListener", "", "Com.Solbetix.Emoji.Listeners.IOnEmojiPopupDismissListenerInvoker")]
	public partial interface IOnEmojiPopupDismissListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiPopupDismissListener']/method[@name='onEmojiPopupDismiss' and count(parameter)=0]"
		[Register ("onEmojiPopupDismiss", "()V", "GetOnEmojiPopupDismissHandler:Com.Solbetix.Emoji.Listeners.IOnEmojiPopupDismissListenerInvoker, ComSolbetixEmoji")]
		void OnEmojiPopupDismiss ();

	}
}
