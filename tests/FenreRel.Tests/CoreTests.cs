/*
 * Runs the core service classes against the HTTP backend that BackendFixture hosts, checking both
 * the status keys and the parsed bodies. Most service calls return a KeyValuePair whose Key is a
 * status code (200, 400 or 500) and whose Value is the body text, which the tests parse with
 * Json.NET where needed. The services read the static EnvironmentSetting URLs, and the constructor
 * points both at the fixture. xUnit builds a new class instance per test, so this runs before
 * every test and undoes the redirections made by the unreachable-server and no-content tests.
 * Tokens come either from UserService.Login or straight from the fixture's own Login helper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenreRel.Core;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;

namespace FenreRel.Tests
{
    /// <summary>The core library's jobs against the backend stand-in.</summary>
    public class CoreTests : IClassFixture<BackendFixture>
    {
        /// <summary>
        /// Emails of two seeded members, used as login names and as message and call partners.
        /// </summary>
        const string Anna = "anna@fenrerel.test", Ben = "ben@fenrerel.test";
        /// <summary>
        /// One fixture instance is shared by every test of this class, so changes to its Store are
        /// seen by the later tests.
        /// </summary>
        readonly BackendFixture backend;

        public CoreTests(BackendFixture backend)
        {
            this.backend = backend;
            EnvironmentSetting.API_URL = backend.Url;
            EnvironmentSetting.GOOGLE_API_URL = backend.Url;
        }

        [Fact]
        public async Task Login_ReturnsTokenOfTheMember_AndRefusesAWrongPassword()
        {
            // A successful login carries the Token JSON in Value. The member's name and account
            // status come back alongside the access token.
            var ok = await new UserService().Login(Anna, "anna123");
            var token = JsonConvert.DeserializeObject<Token>(ok.Value);
            Assert.Equal(200, ok.Key);
            Assert.Equal(Anna, token.userName);
            Assert.Equal("Registered", token.accStatus);
            Assert.False(string.IsNullOrEmpty(token.access_token));

            // A wrong password is refused with key 400 and the server's error text in Value, not
            // with an exception.
            var refused = await new UserService().Login(Anna, "wrong");
            Assert.Equal(400, refused.Key);
            Assert.Contains("user name or password is incorrect", refused.Value);
        }

        [Fact]
        public async Task CallLogs_SavedThenLoadedNewestFirst()
        {
            // A different member logs in here, so the call log just saved is the newest entry in
            // that member's list and lands at index 0.
            string token = backend.Login("david@fenrerel.test", "david123");
            // Only ToID, CallID and MissedCall are sent. UserID, IsOutgoing and the display name
            // in the loaded entry must therefore be filled in from the stored member records.
            var saved = await new CallApiService().SaveCallLogs(new tblCallLog { ToID = Ben, CallID = "c-1", MissedCall = true }, token);
            var logs = await new CallApiService().LoadCallLogs(token);
            Assert.Equal(200, saved.Key);
            Assert.Equal(Ben, logs[0].UserID);
            Assert.True(logs[0].MissedCall);
            Assert.True(logs[0].IsOutgoing);
            Assert.Equal("Ben", logs[0].name);

            // A recipient email that matches no member is refused with 400.
            var unknown = await new CallApiService().SaveCallLogs(new tblCallLog { ToID = "nobody@fenrerel.test" }, token);
            Assert.Equal(400, unknown.Key);
        }

        [Fact]
        public async Task PushSetting_ReadWithBothServices()
        {
            string token = backend.Login(Anna, "anna123");
            // GetPushSetting exists on two services with different bodies. The UserDetailService
            // answer parses as a SettingModel, and the CallApiService answer parses as a
            // UserDetailModel holding appUser.
            var settings = await new UserDetailService().GetPushSetting(token);
            var detail = await new CallApiService().GetPushSetting(token);
            Assert.Equal(200, settings.Key);
            Assert.True(JsonConvert.DeserializeObject<SettingModel>(settings.Value).PushNotification);
            Assert.Equal(200, detail.Key);
            Assert.Equal(Anna, JsonConvert.DeserializeObject<UserDetailModel>(detail.Value).appUser.Email);
        }

        [Fact]
        public async Task ReportUser_TrueForAMember_FalseForAnUnknownOne()
        {
            // ReportUser answers with a bool. UserID 2 is a known member, so it gives true; 99
            // matches nobody, so it gives false and stores nothing. Assert.Single holds because no
            // other test in this class files a report.
            Assert.True(await new UserDetailService().ReportUser(new ReportModel { ReportedUserID = 2, ReportedBy = Anna, Reason = "spam" }));
            Assert.False(await new UserDetailService().ReportUser(new ReportModel { ReportedUserID = 99 }));
            Assert.Single(backend.Store.Reports);
        }

        [Fact]
        public async Task Upload_StoresTheImageBytes_RawAndBase64()
        {
            string token = backend.Login(Anna, "anna123");
            // Five arbitrary bytes. Both upload paths must store them unchanged, and each response
            // text reports a Length of 5.
            var bytes = new byte[] { 0xFF, 0xD8, 1, 2, 3 };
            string raw = await new UserDetailService().UploadJpeg(bytes, token);
            string base64 = await new UserDetailService().Upload(bytes, token);
            Assert.Contains("\"Length\":5", raw);
            Assert.Contains("\"Length\":5", base64);
            // Checks every file in the shared store, so it relies on no other test in this class
            // uploading different bytes.
            Assert.All(backend.Store.Files.Values, f => Assert.Equal(bytes, f));
        }

        [Fact]
        public async Task Settings_PushNotificationAndLocation_Saved()
        {
            string token = backend.Login("carla@fenrerel.test", "carla123");
            var service = new UserDetailService();
            // The order matters here. SaveSetting stores push on and MaxDistance 30, then
            // SavePushNotification switches only the push flag off, leaving MaxDistance at 30.
            // SaveLocation turns the coordinates into the city checked below.
            Assert.Equal(200, (await service.SaveSetting(token, new SettingModel { PushNotification = true, MaxDistance = 30 })).Key);
            Assert.Equal(200, (await service.SavePushNotification(token, new SettingModel { PushNotification = false })).Key);
            Assert.Equal(200, (await service.SaveLocation(token, new UserLocation { lat = "48.14", lng = "11.58" })).Key);
            var carla = backend.Store.ByEmail("carla@fenrerel.test");
            Assert.False(carla.Setting.PushNotification);
            Assert.Equal(30, carla.Setting.MaxDistance);
            Assert.Equal("Munich", carla.City);
            // A latitude that is not a number is refused with 400.
            Assert.Equal(400, (await service.SaveLocation(token, new UserLocation { lat = "north", lng = "11" })).Key);
        }

        [Fact]
        public async Task City_FromCoordinatesAndFromPlaceId()
        {
            var service = new LocationsService();
            // The city comes back as a JSON string literal, so the expected Value keeps its
            // quotes.
            Assert.Equal(new KeyValuePair<int, string>(200, "\"Hamburg\""), await service.GetCityName("53.55", "10.0"));
            Assert.Equal(new KeyValuePair<int, string>(200, "\"Munich\""), await service.GetCityFromPlaceID("place-marienplatz"));
            // Coordinates with no known city give 400 together with the server's explanation.
            var nowhere = await service.GetCityName("0", "0");
            Assert.Equal(400, nowhere.Key);
            Assert.Contains("No city is known", nowhere.Value);
        }

        [Fact]
        public async Task Banner_ByPlacement()
        {
            // Banners are filtered by the placement text. This placement has exactly one banner,
            // and an unknown placement yields an empty list rather than an error.
            var answer = await new PromotionService().GetBanner("Unregistered Users Call");
            var banners = JsonConvert.DeserializeObject<List<BannerModel>>(answer.Value);
            Assert.Equal("images/banner_call.jpg", Assert.Single(banners).BannerImage);
            Assert.Empty(JsonConvert.DeserializeObject<List<BannerModel>>((await new PromotionService().GetBanner("Nowhere")).Value));
        }

        [Fact]
        public async Task Block_StateBlockAndUnblock()
        {
            string token = backend.Login(Anna, "anna123");
            // Block state lives on GoogleMapService. The sequence goes: not blocked, block (true),
            // blocked, unblock (true), not blocked. A second unblock returns false because there
            // is nothing left to remove. The test ends unblocked, so the shared store is left as
            // it was.
            var maps = new GoogleMapService();
            Assert.False(await maps.IsUserBlocked(2, token));
            Assert.True(await maps.BlockUser(2, token));
            Assert.True(await maps.IsUserBlocked(2, token));
            Assert.True(await maps.UnBlockUser(2, token));
            Assert.False(await maps.IsUserBlocked(2, token));
            Assert.False(await maps.UnBlockUser(2, token));
        }

        [Fact]
        public async Task TravelTimeAndDirections_ComputedFromTheCoordinates()
        {
            var maps = new GoogleMapService();
            // Origin and destination are "lat,lng" strings, and only the mode differs between the
            // two calls. The fixture answers 23 mins for walking and 2 mins for driving.
            var walk = JsonConvert.DeserializeObject<RootToFindTime>(await maps.FetchTimeBetweenSourceAndDestination("52.52,13.405", "52.5163,13.3777", "walking"));
            var drive = JsonConvert.DeserializeObject<RootToFindTime>(await maps.FetchTimeBetweenSourceAndDestination("52.52,13.405", "52.5163,13.3777", "driving"));
            Assert.Equal("23 mins", walk.rows[0].elements[0].duration.text);
            Assert.Equal("2 mins", drive.rows[0].elements[0].duration.text);

            // RequestDirectionCallApi takes a complete URL, so it is built from GOOGLE_API_URL to
            // reach the fixture.
            string url = EnvironmentSetting.GOOGLE_API_URL + "/maps/api/directions/json?origin=52.52,13.405&destination=53.5511,9.9937&mode=driving&key=k";
            var route = JsonConvert.DeserializeObject<RootObject>(await maps.RequestDirectionCallApi(url));
            var steps = route.routes[0].legs[0].steps;
            // The first step starts at the origin latitude. The last step ends at the destination
            // longitude, which is compared only to 4 decimal places.
            Assert.Equal(52.52, steps.First().start_location.lat);
            Assert.Equal(9.9937, steps.Last().end_location.lng, 4);
        }

        [Fact]
        public async Task Messages_InboxAndChat_Loaded()
        {
            string token = backend.Login(Anna, "anna123");
            var inbox = await new MessageApiService().LoadMessageLogs(token);
            // Two conversations appear in this order, each showing its partner's email as UserID
            // and its latest message as Message.
            Assert.Equal(new[] { "carla@fenrerel.test", Ben }, inbox.Select(m => m.UserID));
            Assert.Equal("Nice profile!", inbox[0].Message);

            // loadChat returns one conversation whose conversation_list holds the messages in
            // order. Attachments appear as their file names.
            var chat = await new MessageApiService().loadChat(token, Ben);
            var rows = Assert.Single(chat).conversation_list;
            Assert.Equal(new[] { "Hi Ben!", "Hi Anna, how are you?", "beach.jpg", "clip.mp4" }, rows.Select(r => r.message));
            Assert.Equal(Anna, rows[0].sender_id);
        }

        [Fact]
        public async Task FcmToken_SavedAndDeleted_OnlyOnce()
        {
            string token = backend.Login(Ben, "ben123");
            var service = new MessageApiService();
            // Save, then delete, succeed. The repeated delete gets 400 because the token entry is
            // already gone, which also leaves no token behind for other tests.
            Assert.Equal(200, (await service.SaveFcmToken(token, "fcm-1", "Android", "dev-1")).Key);
            Assert.Equal(200, (await service.DeleteFcmToken(token, "fcm-1", "Android", "dev-1")).Key);
            Assert.Equal(400, (await service.DeleteFcmToken(token, "fcm-1", "Android", "dev-1")).Key);
        }

        [Fact]
        public void AttachmentKind_ByFileName()
        {
            // The checks go by file extension regardless of case, so "PHOTO.JPG" counts. A name
            // without a dot is never an attachment.
            Assert.True(Common.checkIfAttachment("PHOTO.JPG"));
            Assert.True(Common.checkIfImage("a.gif"));
            Assert.False(Common.checkIfImage("a.mp4"));
            Assert.True(Common.checkIfVideo("clip.mp4"));
            Assert.False(Common.checkIfAttachment("no dot here"));
        }

        [Fact]
        public void Cart_AddedItemsReadBackByAnotherService()
        {
            var product = new Product { ProductId = 7, Name = "Rose", Price = 3 };
            // Two separate CartDataService instances are used, so the item added through one being
            // readable through the other shows that the cart lives outside any single instance.
            new CartDataService().AddCartItem(product, 2);
            var cart = new CartDataService().GetCart();
            Assert.Contains(cart.CartItems, i => i.Product == product && i.Amount == 2);
        }

        [Fact]
        public async Task UserDetail_ByEmail_WithAndWithoutToken()
        {
            string token = backend.Login(Anna, "anna123");
            var service = new ListingDataService();
            // The lookup works with and without a token. An unknown email throws instead of
            // returning a status key.
            Assert.Equal("Ben", (await service.GetUserDetailByEmail(Ben)).appUser.Name);
            Assert.Equal(2, (await service.GetUserDetailByEmail(Ben, token)).appUser.UserID);
            await Assert.ThrowsAnyAsync<Exception>(() => service.GetUserDetailByEmail("nobody@fenrerel.test"));
        }

        [Fact]
        public async Task ChangePassword_RefusesAWrongOldPassword_ThenChangesIt()
        {
            string token = backend.Login("eva@fenrerel.test", "eva123");
            var service = new UserService();
            // This is the only test in the class that signs in as this member, so changing the
            // password cannot break the other logins. A wrong old password gives 400 "Incorrect
            // password."; the real change then lets a fresh login with the new password succeed.
            var refused = await service.ChangePassword(token, "wrong", "newpass1", "newpass1");
            Assert.Equal(400, refused.Key);
            Assert.Contains("Incorrect password.", refused.Value);
            Assert.Equal(200, (await service.ChangePassword(token, "eva123", "newpass1", "newpass1")).Key);
            Assert.Equal(200, (await service.Login("eva@fenrerel.test", "newpass1")).Key);
        }

        [Fact]
        public async Task RefusedToken_GivesThe400Key_AndFalseBooleans()
        {
            // A token the server rejects comes back under key 400, with the server's
            // authorization-denied text passed through.
            var settings = await new UserDetailService().GetPushSetting("not-a-token");
            Assert.Equal(400, settings.Key);
            Assert.Contains("Authorization has been denied", settings.Value);
            // The 401 body is not boolean text, so the answer is false.
            Assert.False(await new GoogleMapService().BlockUser(2, "not-a-token"));
        }

        [Fact]
        public async Task Unreachable_GivesThe500Key_AndEmptyText()
        {
            // Nothing listens on port 1 of the loopback address, so every request fails to
            // connect. KeyValuePair services answer 500 with text starting "Error:", while
            // FetchTimeBetweenSourceAndDestination returns an empty string. The next test's
            // constructor restores both URLs.
            EnvironmentSetting.API_URL = "http://127.0.0.1:1";
            EnvironmentSetting.GOOGLE_API_URL = "http://127.0.0.1:1";
            var city = await new LocationsService().GetCityName("1", "2");
            Assert.Equal(500, city.Key);
            Assert.StartsWith("Error:", city.Value);
            Assert.Equal(500, (await new CallApiService().SaveCallLogs(new tblCallLog(), "t")).Key);
            Assert.Equal("", await new GoogleMapService().FetchTimeBetweenSourceAndDestination("1,2", "3,4", "driving"));
        }

        [Fact]
        public async Task NoContentReply_FailsTheExact200Rule_AndAnEmptyBodyIsFalse()
        {
            // A second, minimal ASP.NET Core server that answers every GET with 204 No Content.
            // Port 0 lets the operating system choose a free port, and await using disposes the
            // server at the end.
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls("http://127.0.0.1:0");
            await using var app = builder.Build();
            // The catch-all route {**path} matches any path the services request.
            app.MapGet("/{**path}", () => Results.NoContent());
            await app.StartAsync();
            // Only after StartAsync does Urls hold the address with the port actually bound.
            EnvironmentSetting.API_URL = app.Urls.First();

            // GetBanner accepts exactly 200, so 204 counts as a failure: key 400 with an empty
            // body. IsUserBlocked reads the empty body as false.
            Assert.Equal(new KeyValuePair<int, string>(400, ""), await new PromotionService().GetBanner("Home"));
            Assert.False(await new GoogleMapService().IsUserBlocked(2, "t"));
            await app.StopAsync();
        }
    }
}
