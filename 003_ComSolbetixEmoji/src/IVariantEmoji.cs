using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='VariantEmoji']"
	[Register ("com/solbetix/emoji/VariantEmoji", "", "Com.Solbetix.Emoji.IVariantEmojiInvoker")]
	public partial interface IVariantEmoji : IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='VariantEmoji']/method[@name='addVariant' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("addVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)V", "GetAddVariant_Lcom_solbetix_emoji_emoji_Emoji_Handler:Com.Solbetix.Emoji.IVariantEmojiInvoker, ComSolbetixEmoji")]
		void AddVariant (global::Com.Solbetix.Emoji.Emoji.Emoji p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='VariantEmoji']/method[@name='getVariant' and count(parameter)=1 and parameter[1][@type='com.solbetix.emoji.emoji.Emoji']]"
		[Register ("getVariant", "(Lcom/solbetix/emoji/emoji/Emoji;)Lcom/solbetix/emoji/emoji/Emoji;", "GetGetVariant_Lcom_solbetix_emoji_emoji_Emoji_Handler:Com.Solbetix.Emoji.IVariantEmojiInvoker, ComSolbetixEmoji")]
		global::Com.Solbetix.Emoji.Emoji.Emoji GetVariant (global::Com.Solbetix.Emoji.Emoji.Emoji p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='VariantEmoji']/method[@name='persist' and count(parameter)=0]"
		[Register ("persist", "()V", "GetPersistHandler:Com.Solbetix.Emoji.IVariantEmojiInvoker, ComSolbetixEmoji")]
		void Persist ();

	}
}
