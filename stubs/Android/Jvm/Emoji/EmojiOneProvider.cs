// Stand-in for the emoji library's Java classes com.solbetix.emoji.one.EmojiOne, EmojiOneProvider and the
// three EmojiOne categories: each category holds a few emoji as text and its own icon.
using System;

namespace Jvm.Emoji
{
    [JavaClass("com/solbetix/emoji/one/EmojiOne")]
    public partial class EmojiOne : Emoji
    {
        public EmojiOne(string unicode, params EmojiOne[] variants) : base(unicode, variants)
        {
        }
    }

    // Drawable ids of the library's category icons.
    static partial class R
    {
        /// <summary>
        /// These ids are fixed in this stub. On Android, a library's drawable ids get their values
        /// when the app that uses the library is built, so the real ids need not match these.
        /// </summary>
        public const int emoji_one_category_smileysandpeople = 0x7f080101;
        public const int emoji_one_category_travelandplaces = 0x7f080102;
        public const int emoji_one_category_symbols = 0x7f080103;
    }

    [JavaClass("com/solbetix/emoji/one/EmojiOneProvider")]
    public sealed partial class EmojiOneProvider : EmojiProvider
    {
        public EmojiCategory[] getCategories()
        {
            return new EmojiCategory[] { new SmileysAndPeopleCategory(), new TravelAndPlacesCategory(), new SymbolsCategory() };
        }
    }

    [JavaClass("com/solbetix/emoji/one/category/SmileysAndPeopleCategory")]
    public sealed partial class SmileysAndPeopleCategory : EmojiCategory
    {
        static readonly EmojiOne[] DATA = {
            new EmojiOne("\U0001F600"),
            new EmojiOne("\U0001F602"),
            new EmojiOne("\U0001F60D"),
            new EmojiOne("\U0001F44D", new EmojiOne("\U0001F44D\U0001F3FB"), new EmojiOne("\U0001F44D\U0001F3FD"), new EmojiOne("\U0001F44D\U0001F3FF")),
            new EmojiOne("\U0001F44B", new EmojiOne("\U0001F44B\U0001F3FB"), new EmojiOne("\U0001F44B\U0001F3FF")),
        };

        public EmojiOne[] getEmojis()
        {
            return DATA;
        }

        Emoji[] EmojiCategory.getEmojis()
        {
            return DATA;
        }

        public int getIcon()
        {
            return R.emoji_one_category_smileysandpeople;
        }
    }

    [JavaClass("com/solbetix/emoji/one/category/TravelAndPlacesCategory")]
    public sealed partial class TravelAndPlacesCategory : EmojiCategory
    {
        static readonly EmojiOne[] DATA = {
            new EmojiOne("\U0001F697"),
            new EmojiOne("\u2708\uFE0F"),
            new EmojiOne("\U0001F680"),
            new EmojiOne("\U0001F3E0"),
        };

        public EmojiOne[] getEmojis()
        {
            return DATA;
        }

        Emoji[] EmojiCategory.getEmojis()
        {
            return DATA;
        }

        public int getIcon()
        {
            return R.emoji_one_category_travelandplaces;
        }
    }

    [JavaClass("com/solbetix/emoji/one/category/SymbolsCategory")]
    public sealed partial class SymbolsCategory : EmojiCategory
    {
        static readonly EmojiOne[] DATA = {
            new EmojiOne("\u2764\uFE0F"),
            new EmojiOne("\u2705"),
            new EmojiOne("\u2B50"),
            new EmojiOne("\u267B\uFE0F"),
        };

        public EmojiOne[] getEmojis()
        {
            return DATA;
        }

        Emoji[] EmojiCategory.getEmojis()
        {
            return DATA;
        }

        public int getIcon()
        {
            return R.emoji_one_category_symbols;
        }
    }
}
