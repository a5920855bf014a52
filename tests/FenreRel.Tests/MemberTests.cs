/*
 * Runs the member screens of the Android app on Phone instances signed in through
 * BackendFixture.SignIn, taps through them and checks what each screen binds from the backend's
 * seeded data. Small helpers find a view inside a row by its id name and read its text, visibility
 * or image URL, and NearbyRow picks a nearby card by the name it shows. Tests that need other data
 * change the fixture's Store directly and put it back in finally blocks, because the store is
 * shared by every test of the class. Two tests rebind a recycled row by hand and check that a tap
 * follows the new binding.
 */
using System;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FenreRel.Backend;
using FenreRel.Core;
using FenreRelAndroid;

namespace FenreRel.Tests
{
    /// <summary>
    /// A member's jobs on one phone of the device stand-in against the backend: nearby, details,
    /// profile, member info, inbox and chat, the viewers, change password and FAQ.
    /// </summary>
    public class MemberTests : IClassFixture<BackendFixture>
    {
        /// <summary>
        /// Shared by all tests of the class, so any Store change must be undone.
        /// </summary>
        readonly BackendFixture backend;

        public MemberTests(BackendFixture backend)
        {
            this.backend = backend;
            // The services read these static URLs; setting them per test undoes any redirection
            // left by another test class.
            EnvironmentSetting.API_URL = backend.Url;
            EnvironmentSetting.GOOGLE_API_URL = backend.Url;
        }

        /// <summary>
        /// Phone.Id turns an id name into the resource id. The cast throws if the found view is not
        /// a T.
        /// </summary>
        static T In<T>(View row, string id) where T : View => (T) row.FindViewById(Phone.Id(id));

        static string Text(View row, string id) => In<TextView>(row, id).Text;

        static bool Shows(View row, string id) => In<View>(row, id).Visibility == ViewStates.Visible;

        static string Url(View row, string id) => In<ImageView>(row, id).ImageUrl;

        /// <summary>
        /// Throws if no nearby card shows the given name.
        /// </summary>
        static View NearbyRow(Phone phone, string name) => phone.Rows("recyclerViewNearby").First(r => Text(r, "nameText") == name);

        // Ben's conversation as Anna sees it: the inbox's second row.
        static Phone ChatWithBen()
        {
            var phone = BackendFixture.SignIn("anna");
            phone.Tap("button_Messages");
            // The conversation with Ben is the second inbox row, index 1.
            phone.TapRow("messageHistoryRecylcer", 1);
            Assert.IsType<ChattingScreen>(phone.CurrentActivity);
            return phone;
        }

        [Fact]
        public void Nearby_ShowsEachMember_HidingDistanceAndCityAsTheServerSays()
        {
            var ben = backend.Store.ByEmail("ben@fenrerel.test");
            var withoutCode = backend.Store.ByEmail("carla@fenrerel.test");
            // Ben loses his city and Carla her validation code for this test only. The finally
            // block writes the values back.
            ben.City = "";
            withoutCode.ValidationCode = null;
            try
            {
                var phone = BackendFixture.SignIn("anna");

                var carla = NearbyRow(phone, "Carla");
                // The card binds the age, the distance and the city sent by the server.
                Assert.Equal(("26", "255", "Hamburg"), (Text(carla, "ageText"), Text(carla, "distanceText"), Text(carla, "distance_city_name")));
                Assert.True(Shows(carla, "distanceText") && Shows(carla, "distance_city_name"));
                Assert.Equal(backend.Url + "/media/user/3/carla1.jpg", Url(carla, "homeIcon"));
                // Ben without a city, Anna herself at 0, Eva without a position at -1.
                Assert.True(Shows(NearbyRow(phone, "Ben"), "distanceText"));
                Assert.False(Shows(NearbyRow(phone, "Ben"), "distance_city_name"));
                foreach (var name in new[] { "Anna", "Eva" })
                    Assert.False(Shows(NearbyRow(phone, name), "distanceText") || Shows(NearbyRow(phone, name), "distance_city_name"));
                // The badge for a validation code.
                Assert.Equal(new[] { "Anna", "David" }, phone.Rows("recyclerViewNearby").Where(r => Shows(r, "home_verify")).Select(r => Text(r, "nameText")));
                // Carla, without any validation code, is bound all the same.
                Assert.Equal("Slim", Text(carla, "description1"));
                // Another member's card opens ListDetailsScreen, bound to that member.
                phone.Tap(carla);
                Assert.Equal("Carla", Assert.IsType<ListDetailsScreen>(phone.CurrentActivity).FindViewById<TextView>(Resource.Id.nameText).Text);
            }
            finally
            {
                ben.City = "Berlin";
                withoutCode.ValidationCode = "";
            }
        }

        [Fact]
        public void NearbyCard_OpensTheDetailsOfAnother_AndTheProfileForOnesOwn()
        {
            var phone = BackendFixture.SignIn("anna");

            // Ben's details: each text field from the server, a single pager photo, and no
            // verification badge.
            phone.Tap(NearbyRow(phone, "Ben"));
            Assert.IsType<ListDetailsScreen>(phone.CurrentActivity);
            Assert.Equal(new[] { "Ben", "31", "2", "Berlin", "Loves music", "Has a dog" },
                new[] { "nameText", "ageText", "distanceText", "distance_city_name", "description1", "description4" }.Select(id => phone.Find<TextView>(id).Text));
            Assert.Equal(new[] { backend.Url + "/media/user/2/ben1.jpg" }, phone.Rows("viewPager").Select(p => ((ImageView) p).ImageUrl));
            Assert.False(Shows(phone.RootView, "profile_verify"));

            phone.Back();
            // Tapping one's own card opens the profile screen instead of the details screen.
            phone.Tap(NearbyRow(phone, "Anna"));
            Assert.IsType<ProfileScreenActivity>(phone.CurrentActivity);
            Assert.Equal(("Anna", "28", "Berlin"), (phone.Find<TextView>("nameText").Text, phone.Find<TextView>("ageText").Text, phone.Find<TextView>("distance_city_name").Text));
            Assert.Equal(backend.Url + "/media/user/1/anna1.jpg", phone.Find<ImageView>("profileImage").ImageUrl);
        }

        [Fact]
        public void Details_PagesThePhotos_MovingTheDotsAndTheBadge_AndAPhotoOpensTheViewer()
        {
            var phone = BackendFixture.SignIn("ben");
            phone.Tap(NearbyRow(phone, "Anna"));
            // Renders the four page dots as "-" for hidden, "o" for the current-page drawable and
            // "." for the others. Three photos leave the fourth dot hidden.
            string Dots() => string.Concat(Enumerable.Range(1, 4).Select(i => phone.Find<ImageView>("dot" + i)).Select(d =>
                d.Visibility != ViewStates.Visible ? "-" : d.ImageResource == Resource.Drawable.page_currentIndicator ? "o" : "."));

            Assert.Equal(new[] { "anna1.jpg", "anna2.jpg", "anna3.jpg" }.Select(f => backend.Url + "/media/user/1/" + f), phone.Rows("viewPager").Select(p => ((ImageView) p).ImageUrl));
            // The badge shows only on the first photo. It is gone at page 2 and returns when
            // paging back to 0, one swipe at a time.
            Assert.Equal(("o..-", true), (Dots(), Shows(phone.RootView, "profile_verify")));
            phone.SwipeTo("viewPager", 1);
            phone.SwipeTo("viewPager", 2);
            Assert.Equal(("..o-", false), (Dots(), Shows(phone.RootView, "profile_verify")));
            phone.SwipeTo("viewPager", 1);
            phone.SwipeTo("viewPager", 0);
            Assert.Equal(("o..-", true), (Dots(), Shows(phone.RootView, "profile_verify")));

            // Tapping a pager photo opens the full-screen viewer with that photo.
            phone.TapRow("viewPager", 2);
            Assert.IsType<FullScreenImageViewer>(phone.CurrentActivity);
            Assert.Equal(backend.Url + "/media/user/1/anna3.jpg", phone.Find<ImageView>("fullImage").ImageUrl);
        }

        [Fact]
        public void Inbox_ListsTheConversations_OpeningTheChatAndTheInfo_WithoutInfoForUnregistered()
        {
            var phone = BackendFixture.SignIn("anna");
            phone.Tap("button_Messages");

            var rows = phone.Rows("messageHistoryRecylcer");
            // Each inbox row shows the partner's name and the latest message. An attachment
            // appears as its file name.
            Assert.Equal(new[] { ("Carla", "Nice profile!"), ("Ben", "clip.mp4") }, rows.Select(r => (Text(r, "call_from"), Text(r, "text_sender"))));
            Assert.Equal(backend.Url + "/media/user/3/carla1.jpg", Url(rows[0], "imageView"));
            phone.TapRow("messageHistoryRecylcer", 0);
            Assert.IsType<ChattingScreen>(phone.CurrentActivity);
            Assert.Equal("Carla", phone.Find<TextView>("nameText").Text);
            // The chat with Carla holds a single received row.
            Assert.Equal("Nice profile!", Text(phone.Rows("chatList").Single(), "text_receiver"));
            phone.Back();
            // Carla's row, recycled for Ben's conversation, opens Ben's chat alone.
            var inbox = phone.Find<RecyclerView>("messageHistoryRecylcer");
            // Rebinding holder 0 to position 1 on the main thread imitates recycling. The next tap
            // must open the chat bound last, not the one bound first.
            phone.RunOnMain(() => inbox.GetAdapter().OnBindViewHolder(inbox.Holders[0], 1));
            phone.TapRow("messageHistoryRecylcer", 0);
            Assert.Equal("Ben", phone.Find<TextView>("nameText").Text);
            phone.Back();
            Assert.IsType<MessageInboxScreen>(phone.CurrentActivity);
            // The tap goes to the row's infoClick view, which opens the member info instead of the
            // chat.
            phone.TapRow("messageHistoryRecylcer", 1, "infoClick");
            Assert.IsType<UserInfoScreen>(phone.CurrentActivity);
            Assert.Equal("Ben", phone.Find<TextView>("userNameInfo").Text);

            // A second phone is signed in as Carla. Her inbox has one row, and its info button
            // stays hidden.
            var carla = BackendFixture.SignIn("carla");
            carla.Tap("button_Messages");
            Assert.False(Shows(carla.Rows("messageHistoryRecylcer").Single(), "infoClick"));
        }

        [Fact]
        public void Chat_ShowsOwnAndReceivedRows_WithReadTicksAndAttachmentThumbnails()
        {
            // An extra message, not yet read, becomes the fifth chat row. It is removed in finally
            // so the shared store keeps its four seeded messages.
            var unread = new MessageEntry { From = "anna@fenrerel.test", To = "ben@fenrerel.test", Text = "See you!", When = new DateTime(2026, 12, 1, 19, 0, 0, DateTimeKind.Utc) };
            backend.Store.Messages.Add(unread);
            try
            {
                var rows = ChatWithBen().Rows("chatList");

                Assert.Equal(5, rows.Count);
                // Read messages show the double tick and the unread one the single tick.
                Assert.Equal(("Hi Ben!", Resource.Drawable.doubletick), (Text(rows[0], "text_sender"), In<ImageView>(rows[0], "readStatus").ImageResource));
                Assert.Equal(("See you!", Resource.Drawable.single_tick_iocn), (Text(rows[4], "text_sender"), In<ImageView>(rows[4], "readStatus").ImageResource));
                Assert.Equal("Hi Anna, how are you?", Text(rows[1], "text_receiver"));
                // A received row shows the receive layout and the sender's picture, and hides the
                // send layout.
                Assert.True(Shows(rows[1], "ll_receive") && Shows(rows[1], "profile_pic") && !Shows(rows[1], "ll_send"));
                // Ben's photo and Anna's video as thumbnails, without text.
                Assert.Equal(backend.Url + "/media/chat/beach.jpg", Url(rows[2], "receiverImage"));
                Assert.False(Shows(rows[2], "text_receiver"));
                // A video is shown through its thumbnail file, with neither text nor a read tick.
                Assert.Equal(backend.Url + "/media/chat/clip_thumb.jpg", Url(rows[3], "senderImage"));
                Assert.False(Shows(rows[3], "text_sender") || Shows(rows[3], "readStatus"));

                // Ben receives Anna's video as its thumbnail too.
                var ben = BackendFixture.SignIn("ben");
                ben.Tap("button_Messages");
                ben.TapRow("messageHistoryRecylcer", 0);
                // On Ben's phone the conversation with Anna is the first row, and the video
                // arrives there as the fourth row, again as its thumbnail.
                Assert.Equal(backend.Url + "/media/chat/clip_thumb.jpg", Url(ben.Rows("chatList")[3], "receiverImage"));
            }
            finally
            {
                backend.Store.Messages.Remove(unread);
            }
        }

        [Fact]
        public void ChatAttachments_OpenTheImageViewer_AndTheVideoPlayerThatClosesWhenDoneOrFailed()
        {
            var phone = ChatWithBen();
            // The photo's row view, used again for its message, opens one viewer.
            var chat = phone.Find<ListView>("chatList");
            // GetView is handed the photo row's own view as the view to reuse, so the tap below
            // must still open the viewer just once.
            phone.RunOnMain(() => chat.Adapter.GetView(2, chat.Rows[2], chat));

            phone.TapRow("chatList", 2, "receiverImage");
            Assert.IsType<FullScreenImageViewer>(phone.CurrentActivity);
            Assert.Equal(backend.Url + "/media/chat/beach.jpg", phone.Find<ImageView>("fullImage").ImageUrl);
            phone.Back();
            Assert.IsType<ChattingScreen>(phone.CurrentActivity);

            // Runs twice, first with playback ending normally and then with it failing. Both times
            // the player closes back to the chat without any dialog.
            foreach (bool failed in new[] { false, true })
            {
                phone.TapRow("chatList", 3, "senderImage");
                var video = phone.Find<VideoView>("simpleVideoView");
                // The player plays the full video URL, not the thumbnail, and starts at once.
                Assert.Equal((backend.Url + "/media/chat/clip.mp4", true), (video.VideoUri.ToString(), video.IsPlaying));
                Assert.Empty(phone.Dialogs);
                video.EndPlayback(failed);
                phone.RunUntilIdle();
                Assert.IsType<ChattingScreen>(phone.CurrentActivity);
            }
        }

        [Fact]
        public void UserInfo_ShowsTheMember_TravelTimesAndRoute_TogglesTheBlockBothWays_AndOpensTheChat()
        {
            var phone = BackendFixture.SignIn("anna");
            phone.Tap("button_Messages");
            // The same in a locale that writes a decimal comma.
            var previous = CultureInfo.CurrentCulture;
            // Clones the invariant culture with a comma as decimal separator and a dot as group
            // separator. The info screen must still parse and show the coordinates correctly, and
            // finally restores the previous culture.
            var decimalComma = (CultureInfo) CultureInfo.InvariantCulture.Clone();
            (decimalComma.NumberFormat.NumberDecimalSeparator, decimalComma.NumberFormat.NumberGroupSeparator) = (",", ".");
            CultureInfo.CurrentCulture = decimalComma;
            try
            {
                phone.TapRow("messageHistoryRecylcer", 1, "infoClick");

                Assert.Equal(backend.Url + "/media/user/2/ben1.jpg", phone.Find<ImageView>("profileImage").ImageUrl);
                // Each travel-mode button shows its mode label and the duration the backend
                // returns.
                Assert.Equal(new[] { "Car 2 mins", "Bus 4 mins", "Walk 23 mins" }, new[] { "btn_care", "btn_Bus", "btn_walk" }.Select(id => phone.Find<TextView>(id).Text));
                var map = phone.Find<Android.Gms.Maps.MapView>("map").Map;
                // Markers for both ends and one route polyline of 8 points. Tapping walk adds a
                // second polyline next to the first.
                Assert.Equal(2, map.Markers.Count());
                Assert.Equal(8, map.Polylines.Single().Points.Count);
                phone.Tap("btn_walk");
                Assert.Equal(2, map.Polylines.Count());
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }

            Assert.Equal("Block this User", phone.Find<TextView>("blockUser").Text);
            phone.Tap("blockUser");
            Assert.Equal("Un-block this User", phone.Find<TextView>("blockUser").Text);
            // Blocking stores the pair of the blocker's email and the blocked UserID, 2.
            Assert.Contains(("anna@fenrerel.test", 2L), backend.Store.Blocks);
            // Opened again, the label reads the state from the server.
            phone.Back();
            phone.TapRow("messageHistoryRecylcer", 1, "infoClick");
            Assert.Equal("Un-block this User", phone.Find<TextView>("blockUser").Text);
            phone.Tap("blockUser");
            Assert.Equal("Block this User", phone.Find<TextView>("blockUser").Text);
            Assert.DoesNotContain(("anna@fenrerel.test", 2L), backend.Store.Blocks);

            // The info screen's message button opens the chat with the same member, holding the
            // four seeded messages.
            phone.Tap("messagingInfo");
            Assert.IsType<ChattingScreen>(phone.CurrentActivity);
            Assert.Equal(("Ben", 4), (phone.Find<TextView>("nameText").Text, phone.Rows("chatList").Count));
        }

        [Fact]
        public void UserInfo_OfAMemberWithoutAPosition_SaysSo()
        {
            // A message from Eva, who has no position. Her conversation becomes the first inbox
            // row, and the message is removed in finally.
            var hello = new MessageEntry { From = "eva@fenrerel.test", To = "anna@fenrerel.test", Text = "Hello", When = new DateTime(2027, 1, 1, 0, 0, 0, DateTimeKind.Utc) };
            backend.Store.Messages.Add(hello);
            try
            {
                var phone = BackendFixture.SignIn("anna");
                phone.Tap("button_Messages");
                phone.TapRow("messageHistoryRecylcer", 0, "infoClick");

                Assert.Equal("Eva", phone.Find<TextView>("userNameInfo").Text);
                // The missing position is reported by a toast, and the walk button then draws no
                // route.
                Assert.Contains("System did not have location information", phone.Toasts);
                phone.Tap("btn_walk");
                Assert.Empty(phone.Find<Android.Gms.Maps.MapView>("map").Map.Polylines);
            }
            finally
            {
                backend.Store.Messages.Remove(hello);
            }
        }

        [Fact]
        public void ChangePassword_RefusesEachEmptyFieldAndTheMismatch_ShowsTheServersRefusal_AndSucceeds()
        {
            var phone = BackendFixture.SignIn("david");
            phone.Tap("button_ChangePassword");
            // Types the three fields and taps the button. It returns the newest toast, or null
            // when the tap shows none.
            string Answer(string oldPass, string newPass, string repeat)
            {
                phone.Type("textField_OldPass", oldPass);
                phone.Type("textField_NewPass", newPass);
                phone.Type("textField_RepeatPass", repeat);
                int before = phone.Toasts.Count;
                phone.Tap("button_ChangePassword");
                return phone.Toasts.Count > before ? phone.Toasts.Last() : null;
            }

            // The empty fields are checked in this order, then the mismatch. The messages are
            // compared exactly as the app spells them.
            Assert.Equal("Please fill Old passowrd", Answer("", "david456", "david456"));
            Assert.Equal("Please fill New passowrd", Answer("david123", "", "david456"));
            Assert.Equal("Please fill Confirm passowrd", Answer("david123", "david456", ""));
            Assert.Equal("New password and Confirm passowrd not matched", Answer("david123", "david456", "david457"));
            Assert.Equal("Incorrect password.", Answer("wrong", "david456", "david456"));
            // The server's refusal leaves the stored password unchanged.
            Assert.Equal("david123", backend.Store.ByEmail("david@fenrerel.test").Password);

            // The same password again, so that the member keeps it.
            Assert.Null(Answer("david123", "david123", "david123"));
            // Success shows a single alert dialog rather than a toast, and empties all three
            // fields.
            Assert.Equal("Password changed successfully...", phone.Dialogs.OfType<AlertDialog>().Single().Message);
            Assert.All(new[] { "textField_OldPass", "textField_NewPass", "textField_RepeatPass" }, id => Assert.Equal("", phone.Find<EditText>(id).Text));
            phone.TapDialogButton("OK");
            // The close menu item returns to the home screen.
            phone.SelectMenuItem("action_Close");
            Assert.IsType<HomeScreen>(phone.CurrentActivity);
        }

        [Fact]
        public void Faq_ListsTheServersQuestions_EachOpeningToItsAnswer()
        {
            var phone = BackendFixture.SignIn("anna");
            phone.Tap("button_Faq");
            var faqs = backend.Store.Faqs;

            // The list headers follow the store's FAQ titles in order.
            Assert.Equal(faqs.Select(f => f.Title), phone.Rows("faqList").Select(r => Text(r, "lblListHeader")));
            for (int i = 0; i < faqs.Count; i++)
            {
                // Tapping a header inserts its answer as the row right after it. Tapping again
                // collapses it, so the next header is back at index i + 1 and the final count
                // equals the number of FAQs.
                phone.TapRow("faqList", i);
                Assert.Equal(faqs[i].Description, Text(phone.Rows("faqList")[i + 1], "lblListItem"));
                phone.TapRow("faqList", i);
            }
            Assert.Equal(faqs.Count, phone.Rows("faqList").Count);
        }
    }
}
