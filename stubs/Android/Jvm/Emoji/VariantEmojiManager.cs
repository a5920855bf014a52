// Stand-in for the emoji library's Java classes com.solbetix.emoji.VariantEmoji and VariantEmojiManager: the
// variant chosen for each base emoji, kept in the context's shared preferences on persist.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Jvm.Emoji
{
    [JavaClass("com/solbetix/emoji/VariantEmoji")]
    public partial interface VariantEmoji
    {
        void addVariant(Emoji newVariant);

        Emoji getVariant(Emoji desiredEmoji);

        void persist();
    }

    [JavaClass("com/solbetix/emoji/VariantEmojiManager")]
    public sealed partial class VariantEmojiManager : VariantEmoji
    {
        const string PREFERENCE_NAME = "variant-emoji-manager";
        const string VARIANT_EMOJIS = "variant-emojis";
        const string EMOJI_DELIMITER = "~";

        readonly Context context;
        List<Emoji> variantsList = new List<Emoji>();

        public VariantEmojiManager(Context context)
        {
            this.context = context.ApplicationContext ?? context;
        }

        public Emoji getVariant(Emoji desiredEmoji)
        {
            if (variantsList.Count == 0)
                initFromSharedPreferences();
            Emoji baseEmoji = desiredEmoji.getBase();
            return variantsList.FirstOrDefault(variant => variant.getBase() == baseEmoji) ?? desiredEmoji;
        }

        public void addVariant(Emoji newVariant)
        {
            Emoji newVariantBase = newVariant.getBase();
            variantsList.RemoveAll(variant => variant.getBase() == newVariantBase);
            variantsList.Add(newVariant);
        }

        public void persist()
        {
            ISharedPreferencesEditor editor = getPreferences().Edit();
            if (variantsList.Count > 0)
                editor.PutString(VARIANT_EMOJIS, string.Join(EMOJI_DELIMITER, variantsList.Select(variant => variant.getUnicode())));
            else
                editor.Remove(VARIANT_EMOJIS);
            editor.Apply();
        }

        void initFromSharedPreferences()
        {
            string saved = getPreferences().GetString(VARIANT_EMOJIS, "");
            if (saved.Length > 0)
                variantsList = saved.Split(EMOJI_DELIMITER)
                    .Select(unicode => EmojiManager.getInstance().findEmoji(unicode))
                    .Where(emoji => emoji != null)
                    .ToList();
        }

        ISharedPreferences getPreferences()
        {
            return context.GetSharedPreferences(PREFERENCE_NAME, FileCreationMode.Private);
        }
    }
}
