using System;
using System.Globalization;
using Android.App;
using FenreRel.Core;
using FenreRelAndroid;
using FenreRelAndroid.Base;

namespace FenreRel.Tests
{
    /// <summary>The rules of BAUtilities and the BABaseActivity helpers that the screens rest on.</summary>
    public class BAUtilitiesTests : IClassFixture<BackendFixture>
    {
        public BAUtilitiesTests(BackendFixture backend)
        {
            // Re-pointed per test for the same reason as in the other test classes: each class's
            // fixture sets the shared static settings to its own port.
            EnvironmentSetting.API_URL = backend.Url;
            EnvironmentSetting.GOOGLE_API_URL = backend.Url;
        }

        [Theory]
        [InlineData("anna@fenrerel.test", true)]
        [InlineData("anna@", false)]
        public void IsValidEmail(string email, bool valid)
        {
            Assert.Equal(valid, BAUtilities.isValidEmail(email));
        }

        [Theory]
        [InlineData(null, false)]
        [InlineData("", false)]
        [InlineData("secret", true)]
        public void IsValidText(string text, bool valid)
        {
            Assert.Equal(valid, BAUtilities.isValidText(text));
        }

        [Fact]
        public void DateConversions_ReadTheServersFormat()
        {
            var previous = CultureInfo.CurrentCulture;
            // The expected text holds an English month and PM, so the invariant culture is set
            // while formatting, and finally restores the previous culture even when the assertion
            // fails.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Worked example: 18:05:09 becomes 06:05 with PM, the seconds are dropped and the
                // month and day lead.
                Assert.Equal("Dec 01, 06:05:PM", BAUtilities.getDateConversion("2026-12-01 18:05:09"));
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }
            var expected = new DateTime(2026, 12, 1, 18, 5, 9);
            // The date and the server parser must both keep the seconds and give the same value.
            Assert.Equal(expected, BAUtilities.getDateConversionDate("2026-12-01 18:05:09"));
            Assert.Equal(expected, BAUtilities.getDateConversionServer("2026-12-01 18:05:09"));
        }

        [Theory]
        [InlineData("2026-12-01T18:05:09")]
        public void DateConversions_RefuseAnyOtherFormat(string date)
        {
            // The ISO form with a T between date and time is refused by all three with
            // FormatException rather than read loosely.
            Assert.Throws<FormatException>(() => BAUtilities.getDateConversion(date));
            Assert.Throws<FormatException>(() => BAUtilities.getDateConversionDate(date));
            Assert.Throws<FormatException>(() => BAUtilities.getDateConversionServer(date));
        }

        [Theory]
        [InlineData("clip.mp4", ".mp4")]
        [InlineData("noext", "")]
        public void GetFileExt(string fileName, string extension)
        {
            // The extension keeps its dot, and a name without a dot gives the empty string, not
            // null.
            Assert.Equal(extension, BAUtilities.getFileExt(fileName));
        }

        [Fact]
        public void BaseActivityHelpers_TitleTheSupportActionBar_AndLeaveAHiddenKeyboardHidden()
        {
            var phone = BackendFixture.SignIn("anna");
            // Home has no focused view.
            phone.RunOnMain(() => BAUtilities.hideSoftKeyboard(phone.CurrentActivity));
            phone.Tap("button_ChangePassword");
            var screen = Assert.IsType<ForgetPassword>(phone.CurrentActivity);

            phone.RunOnMain(() => screen.updateFragmentTitle("Change password", true, false));
            Assert.Equal("Change password", screen.SupportActionBar.Title);
            phone.RunOnMain(() => screen.updateFragmentTitleCenter("Password", true, false));
            // The centred title is trimmed before comparing, so padding around it is allowed.
            Assert.Equal("Password", screen.SupportActionBar.Title.Trim());
            phone.RunOnMain(() => screen.hideKeyBoard(screen));
            Assert.False(phone.KeyboardShown);
        }
    }
}
