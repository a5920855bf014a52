using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiClickListener']"
	[Register ("com/solbetix/emoji/listeners/OnEmojiClickListener", "", "Com.Solbetix.Emoji.Listeners.IOnEmojiClickListenerInvoker")]
	public partial interface IOnEmojiClickListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiClickListener']/method[@name='onEmojiClick' and count(parameter)=2 and parameter[1][@type='com.solbetix.emoji.EmojiImageView'] and parameter[2][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("onEmojiClick", "(Lcom/solbetix/emoji/EmojiImageView;Lcom/solbetix/emoji/emoji/Emoji;)V", "GetOnEmojiClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_Handler:Com.Solbetix.Emoji.Listeners.IOnEmojiClickListenerInvoker, ComSolbetixEmoji")]
		void OnEmojiClick (global::Com.Solbetix.Emoji.EmojiImageView p0, global::Com.Solbetix.Emoji.Emoji.Emoji p1);

	}
}
