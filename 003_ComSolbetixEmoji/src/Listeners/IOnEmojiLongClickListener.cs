using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Listeners {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiLongClickListener']"
	[Register ("com/solbetix/emoji/listeners/OnEmojiLongClickListener", "", "Com.Solbetix.Emoji.Listeners.IOnEmojiLongClickListenerInvoker")]
	public partial interface IOnEmojiLongClickListener : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.listeners']/interface[@name='OnEmojiLongClickListener']/method[@name='onEmojiLongClick' and count(parameter)=2 and parameter[1][@type='com.solbetix.emoji.EmojiImageView'] and parameter[2][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("onEmojiLongClick", "(Lcom/solbetix/emoji/EmojiImageView;Lcom/solbetix/emoji/emoji/Emoji;)V", "GetOnEmojiLongClick_Lcom_solbetix_emoji_EmojiImageView_Lcom_solbetix_emoji_emoji_Emoji_Handler:Com.Solbetix.Emoji.Listeners.IOnEmojiLongClickListenerInvoker, ComSolbetixEmoji")]
		void OnEmojiLongClick (global::Com.Solbetix.Emoji.EmojiImageView p0, global::Com.Solbetix.Emoji.Emoji.Emoji p1);

	}
}
