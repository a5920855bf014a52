// Stand-in for the emoji library's Java classes com.solbetix.emoji.emoji.Emoji and EmojiCategory, and
// com.solbetix.emoji.EmojiProvider: an emoji is its text, with its skin-tone variants.
using System;
using System.Collections.Generic;

namespace Jvm.Emoji
{
    [JavaClass("com/solbetix/emoji/emoji/Emoji")]
    public partial class Emoji
    {
        readonly string unicode;
        readonly List<Emoji> variants;
        Emoji @base;

        public Emoji(string unicode, params Emoji[] variants)
        {
            this.unicode = unicode;
            this.variants = new List<Emoji>(variants);
            foreach (Emoji variant in variants)
                variant.@base = this;
        }

        public string getUnicode()
        {
            return unicode;
        }

        public List<Emoji> getVariants()
        {
            return new List<Emoji>(variants);
        }

        public bool hasVariants()
        {
            return variants.Count > 0;
        }

        public Emoji getBase()
        {
            Emoji result = this;
            while (result.@base != null)
                result = result.@base;
            return result;
        }
    }

    [JavaClass("com/solbetix/emoji/emoji/EmojiCategory")]
    public partial interface EmojiCategory
    {
        Emoji[] getEmojis();

        int getIcon();
    }

    [JavaClass("com/solbetix/emoji/EmojiProvider")]
    public partial interface EmojiProvider
    {
        EmojiCategory[] getCategories();
    }
}
