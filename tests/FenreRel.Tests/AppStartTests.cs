/*
 * Drives the app's start through the device console commands against a backend shared by the whole
 * class: a helper switches on a phone, types the credentials and taps login, and the tests then
 * check which screen is current, the server's message on a wrong password, the nearby members on
 * success, and that a second launch goes straight to home.
 */
using System;
using System.Linq;
using Android.Support.V7.Widget;
using Android.Widget;
using FenreRel.Core;
using FenreRelAndroid;

namespace FenreRel.Tests
{
    /// <summary>The app's start, driven through the device console on the stand-in against the backend.</summary>
    public class AppStartTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture backend;

        public AppStartTests(BackendFixture backend)
        {
            this.backend = backend;
            // Each test class's fixture points these static settings at its own port, so each test
            // sets them again to make the app reach this class's backend.
            EnvironmentSetting.API_URL = backend.Url;
            EnvironmentSetting.GOOGLE_API_URL = backend.Url;
        }

        static Device.Device LoginAs(string email, string password)
        {
            var device = new Device.Device();
            device.Start();
            // Start does not pump, so the launcher's work is run to idle here before the login
            // screen can be checked.
            device.Pump();
            Assert.IsType<LoginScreen>(device.Phone.CurrentActivity);
            device.Execute("type textField_Email " + email);
            device.Execute("type textField_Password " + password);
            device.Execute("tap button_Login");
            return device;
        }

        [Fact]
        public void Login_WithAWrongPassword_StaysAndShowsTheServersMessage()
        {
            var device = LoginAs("anna@fenrerel.test", "wrong");

            Assert.IsType<LoginScreen>(device.Phone.CurrentActivity);
            // The last toast is the newest one, and it must carry the server's text unchanged.
            Assert.Equal("The user name or password is incorrect.", device.Phone.Toasts.Last());
        }

        [Fact]
        public void Login_WithTheRightPassword_OpensHomeListingTheNearbyMembers_AndIsKept()
        {
            var device = LoginAs("anna@fenrerel.test", "anna123");

            var home = Assert.IsType<HomeScreen>(device.Phone.CurrentActivity);
            var list = home.FindViewById<RecyclerView>(Resource.Id.recyclerViewNearby);
            var names = Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i).FindViewById<TextView>(Resource.Id.nameText).Text);
            // Both sides are sorted so row order does not matter, and every seeded member, Anna
            // included, must have a row among the list's laid-out children.
            Assert.Equal(backend.Store.Members.Select(m => m.Name).OrderBy(n => n), names.OrderBy(n => n));

            // The token stored at login takes the launcher straight to home the next time.
            device.Phone.Launch(typeof(LoginScreen).Assembly);
            Assert.IsType<HomeScreen>(device.Phone.CurrentActivity);
        }
    }
}
