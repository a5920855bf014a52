// Example: installs the EmojiOne provider through the emoji bindings, prints each category's emoji, then
// keeps a recent and a variant emoji and reads them back through new managers.
using System;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Com.Solbetix.Emoji;
using Com.Solbetix.Emoji.Emoji;
using Com.Solbetix.Emoji.One;

namespace Emoji
{
    static class Program
    {
        static void Main()
        {
            // Makes the console write the emoji strings as UTF-8.
            Console.OutputEncoding = Encoding.UTF8;
            Context context = new Phone("emoji").Application;

            // The provider is installed before Instance is read, so the categories listed below
            // come from it.
            EmojiManager.Install(new EmojiOneProvider());
            IEmojiCategory[] categories = EmojiManager.Instance.Categories;
            foreach (IEmojiCategory category in categories)
                Console.WriteLine("{0} (icon 0x{1:x}): {2}", category.GetType().Name, category.Icon,
                    string.Join(" ", category.GetEmojis().Select(e => e.Unicode)));

            // Indexes 0 and 1 below need at least two categories, each holding at least one emoji.
            var smileys = categories[0].GetEmojis();
            var recent = new RecentEmojiManager(context);
            recent.AddEmoji(smileys[0]);
            recent.AddEmoji(categories[1].GetEmojis()[0]);
            // Persisted before a second RecentEmojiManager is built, so that the new manager can
            // read both emoji back.
            recent.Persist();
            Console.WriteLine("recent, read by a new manager: " + string.Join(" ", new RecentEmojiManager(context).RecentEmojis.Select(e => e.Unicode)));

            // First throws InvalidOperationException if no smiley has variants, and Variants[1]
            // needs at least two variants.
            var thumbsUp = smileys.First(e => e.HasVariants());
            var variants = new VariantEmojiManager(context);
            variants.AddVariant(thumbsUp.Variants[1]);
            variants.Persist();
            var read = new VariantEmojiManager(context);
            Console.WriteLine("variant of {0}, read by a new manager: {1}", thumbsUp.Unicode, read.GetVariant(thumbsUp).Unicode);
            // No variant was stored for smileys[0], so this line shows what GetVariant returns in
            // that case.
            Console.WriteLine("variant of {0} (none chosen): {1}", smileys[0].Unicode, read.GetVariant(smileys[0]).Unicode);
        }
    }
}
