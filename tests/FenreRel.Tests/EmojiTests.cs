/*
 * Checks the emoji bindings: installing an EmojiOneProvider into the global EmojiManager, reading
 * its three categories, and persisting recent emoji and chosen variants. Every test calls Install
 * first, because categories and emoji come from EmojiManager.Instance. RecentEmojiManager and
 * VariantEmojiManager store their data per Phone application. A new manager on the same Phone
 * therefore reads what an earlier one persisted, while a manager on another Phone sees nothing.
 */
using System;
using System.Linq;
using Android.App;
using Com.Solbetix.Emoji;
using Com.Solbetix.Emoji.Emoji;
using Com.Solbetix.Emoji.One;
using Com.Solbetix.Emoji.One.Category;

namespace FenreRel.Tests
{
    /// <summary>The emoji bindings (003, 004) through the JVM bridge of the device stand-in.</summary>
    public class EmojiTests
    {
        static IEmojiCategory[] Install()
        {
            EmojiManager.Install(new EmojiOneProvider());
            return EmojiManager.Instance.Categories;
        }

        [Fact]
        public void InstalledProviderHandsOutEachCategoryWithItsOwnEmoji()
        {
            var categories = Install();

            Assert.IsType<SmileysAndPeopleCategory>(categories[0]);
            Assert.IsType<TravelAndPlacesCategory>(categories[1]);
            Assert.IsType<SymbolsCategory>(categories[2]);
            // Each of the three categories has an icon of its own.
            Assert.Equal(3, categories.Select(c => c.Icon).Distinct().Count());
            var emojis = categories.Select(c => c.GetEmojis().Select(e => e.Unicode).ToList()).ToList();
            Assert.All(emojis, list => Assert.NotEmpty(list));
            Assert.Contains("\U0001F600", emojis[0]);
            // Only neighbouring categories are compared: first with second, and second with third.
            Assert.Empty(emojis[0].Intersect(emojis[1]).Concat(emojis[1].Intersect(emojis[2])));
        }

        [Fact]
        public void RecentEmojiPersistedIsReadByANewManagerOfTheSamePhone()
        {
            var categories = Install();
            var phone = new Phone("recent");
            var first = categories[0].GetEmojis()[1];
            var second = categories[2].GetEmojis()[0];

            var manager = new RecentEmojiManager(phone.Application);
            manager.AddEmoji(first);
            manager.AddEmoji(second);
            // Persist must run before a new manager can read the list. The read-back order is most
            // recent first, so the second emoji comes before the first.
            manager.Persist();

            var read = new RecentEmojiManager(phone.Application).RecentEmojis.Select(e => e.Unicode);
            Assert.Equal(new[] { second.Unicode, first.Unicode }, read);
            Assert.Empty(new RecentEmojiManager(new Phone("other").Application).RecentEmojis);
        }

        [Fact]
        public void VariantReplacesItsBaseAndAnEmojiWithoutVariantComesBackAsItself()
        {
            var smileys = Install()[0].GetEmojis();
            var phone = new Phone("variant");
            var withVariants = smileys.First(e => e.HasVariants());
            // Index 2 requires the first emoji with variants to have at least three of them.
            var chosen = withVariants.Variants[2];
            var plain = smileys.First(e => !e.HasVariants());

            var manager = new VariantEmojiManager(phone.Application);
            manager.AddVariant(chosen);
            manager.Persist();

            var read = new VariantEmojiManager(phone.Application);
            // GetVariant returns the stored variant in place of its base emoji, and returns an
            // emoji with no stored variant as itself.
            Assert.Equal(chosen.Unicode, read.GetVariant(withVariants).Unicode);
            Assert.NotEqual(withVariants.Unicode, chosen.Unicode);
            Assert.Equal(plain.Unicode, read.GetVariant(plain).Unicode);
        }
    }
}
