/*
 * Shows the signed-in user's message logs in a vertical list. OnCreate inflates the layout and
 * calls init, which wires the back button, configures the recycler and starts the asynchronous
 * load. The load reads a JSON token from the default shared preferences, fetches the logs with its
 * access token, and binds them through an adapter that also receives the token.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using Android.Content;
using Android.Preferences;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using System.Collections.Generic;
using Newtonsoft.Json;
using Android.Views;
using Android.Util;
using Android.Graphics;
using Android.Support.V7.Widget;
using FenreRelAndroid.adapters;

namespace FenreRelAndroid
{
    [Activity(Label = "MessageInboxScreen",Name = "fenreRelAndroid.messageInboxScreen")]
    public class MessageInboxScreen : AppCompatActivity
    {
        /// <summary>
        /// Starts as an empty Token and is replaced by the deserialized token once the load runs.
        /// </summary>
        Token userToken = new Token();
        ImageView backButton;
        RecyclerView messageRecycler;
        Com.Wang.Avi.AVLoadingIndicatorView progressIndicator;
        string userId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.message_inbox);
            init();
        }

        void init(){
            userId ="";
            progressIndicator = FindViewById<Com.Wang.Avi.AVLoadingIndicatorView>(Resource.Id.aviLoader);
            backButton = FindViewById<ImageView>(Resource.Id.pageBackButton);
            backButton.Click += delegate{
                OnBackPressed();    
            };
            messageRecycler = FindViewById<RecyclerView>(Resource.Id.messageHistoryRecylcer);
            messageRecycler.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
			// Tells the recycler that item changes won't resize it, so it can skip a full
			// relayout.
			messageRecycler.HasFixedSize = true;
			// Keeps up to 50 off-screen item views bound, so scrolling back reuses them without
			// rebinding.
			messageRecycler.SetItemViewCacheSize(50);
			messageRecycler.DrawingCacheEnabled = true;
			messageRecycler.DrawingCacheQuality = DrawingCacheQuality.High;
            getMessageList();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Finish();
        }

        /// <summary>
        /// Being async void, this lets init return before the logs arrive; the adapter is attached
        /// only after the await completes.
        /// </summary>
        async void getMessageList(){
            Utility.SaveCurrentActivityName("MessageHistoryScreen");
            ISharedPreferences sharedPrefrences = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
            // Reads the token saved under TOKEN, falling back to an empty string when nothing is
            // stored.
            string tokenJson = sharedPrefrences.GetString("TOKEN", "");
            userToken = JsonConvert.DeserializeObject<Token>(tokenJson);
            MessageApiService messageService = new MessageApiService();

            // This empty list is replaced by the awaited result on the next line.
            var messageLogs = new List<MessageHistoryModel>();
            messageLogs = await messageService.LoadMessageLogs(userToken.access_token);
            messageRecycler.SetAdapter(new MessageInboxAdapter(this, messageLogs, userToken));
        }

        /// <summary>
        /// Sets visibility as well as calling Show, so the indicator both occupies layout space and
        /// animates.
        /// </summary>
        void showAviProgress()
        {
            progressIndicator.Visibility = ViewStates.Visible;
            progressIndicator.Show();
        }

        void hideAviProgress()
        {
            progressIndicator.Visibility = ViewStates.Gone;
            progressIndicator.Hide();
        }

    }
}
