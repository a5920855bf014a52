// Stand-in for the emoji library's Java class com.solbetix.emoji.EmojiManager: keeps the installed provider
// and finds an emoji (or a variant) by its text.
using System;
using System.Collections.Generic;

namespace Jvm.Emoji
{
    [JavaClass("com/solbetix/emoji/EmojiManager")]
    public sealed partial class EmojiManager
    {
        static readonly EmojiManager INSTANCE = new EmojiManager();

        EmojiCategory[] categories;
        readonly Dictionary<string, Emoji> emojiMap = new Dictionary<string, Emoji>();

        public static EmojiManager getInstance()
        {
            return INSTANCE;
        }

        public static void install(EmojiProvider provider)
        {
            lock (INSTANCE) {
                INSTANCE.categories = provider.getCategories();
                INSTANCE.emojiMap.Clear();
                foreach (EmojiCategory category in INSTANCE.categories)
                    foreach (Emoji emoji in category.getEmojis()) {
                        INSTANCE.emojiMap[emoji.getUnicode()] = emoji;
                        foreach (Emoji variant in emoji.getVariants())
                            INSTANCE.emojiMap[variant.getUnicode()] = variant;
                    }
            }
        }

        public EmojiCategory[] getCategories()
        {
            verifyInstalled();
            return categories;
        }

        public Emoji findEmoji(string unicode)
        {
            verifyInstalled();
            lock (this)
                return emojiMap.TryGetValue(unicode, out Emoji emoji) ? emoji : null;
        }

        void verifyInstalled()
        {
            if (categories == null)
                throw new InvalidOperationException("Please install an EmojiProvider through the EmojiManager.install() method first.");
        }
    }
}
