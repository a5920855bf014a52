// Stand-in for the emoji library's Java classes com.solbetix.emoji.RecentEmoji and RecentEmojiManager: the
// most recently used emoji, kept in the context's shared preferences on persist.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Jvm.Emoji
{
    [JavaClass("com/solbetix/emoji/RecentEmoji")]
    public partial interface RecentEmoji
    {
        ICollection<Emoji> getRecentEmojis();

        void addEmoji(Emoji emoji);

        void persist();
    }

    [JavaClass("com/solbetix/emoji/RecentEmojiManager")]
    public sealed partial class RecentEmojiManager : RecentEmoji
    {
        const string PREFERENCE_NAME = "emoji-recent-manager";
        const string RECENT_EMOJIS = "recent-emojis";
        const string EMOJI_DELIMITER = "~";
        const int MAX_RECENTS = 40;

        readonly Context context;
        List<Emoji> emojiList = new List<Emoji>();

        public RecentEmojiManager(Context context)
        {
            this.context = context.ApplicationContext ?? context;
        }

        public ICollection<Emoji> getRecentEmojis()
        {
            if (emojiList.Count == 0) {
                string saved = getPreferences().GetString(RECENT_EMOJIS, "");
                if (saved.Length > 0)
                    emojiList = saved.Split(EMOJI_DELIMITER)
                        .Select(unicode => EmojiManager.getInstance().findEmoji(unicode))
                        .Where(emoji => emoji != null)
                        .ToList();
            }
            return new List<Emoji>(emojiList);
        }

        public void addEmoji(Emoji emoji)
        {
            emojiList.Remove(emoji);
            emojiList.Insert(0, emoji);
            if (emojiList.Count > MAX_RECENTS)
                emojiList.RemoveAt(MAX_RECENTS);
        }

        public void persist()
        {
            if (emojiList.Count > 0)
                getPreferences().Edit().PutString(RECENT_EMOJIS, string.Join(EMOJI_DELIMITER, emojiList.Select(emoji => emoji.getUnicode()))).Apply();
        }

        ISharedPreferences getPreferences()
        {
            return context.GetSharedPreferences(PREFERENCE_NAME, FileCreationMode.Private);
        }
    }
}
