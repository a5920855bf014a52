/*
 * Shows the conversation with one member. The screen reads the member's id, name and photo from
 * the intent and shows the name and photo. It then loads the chat from MessageApiService and hands
 * the first conversation to ChatAdapter, with the user name from the stored token. Any failure
 * while loading shows a toast and leaves the list without an adapter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.OS;
using Android.Widget;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using FenreRelAndroid.adapters;
using Square.Picasso;

namespace FenreRelAndroid
{
    /// <summary>
    /// The conversation with one member (the "id" extra, an e-mail), loaded from the server.
    /// </summary>
    [Activity(Label = "ChattingScreen", Name = "fenreRelAndroid.chattingScreen")]
    public class ChattingScreen : Activity
    {
        /// <summary>
        /// The other member's photo; ChatAdapter shows it beside each received message.
        /// </summary>
        public static ImageView ivUser;
        ListView chatList;
        string userId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ChattingScreen);
            Bundle extras = Intent.Extras;
            userId = extras.GetString("id");
            ivUser = FindViewById<ImageView>(Resource.Id.ivUser);
            FindViewById<TextView>(Resource.Id.nameText).Text = extras.GetString("name");
            // Loading into the static ivUser here sets the field before getChat builds the adapter
            // that reuses it.
            Picasso.With(this).Load(extras.GetString("image")).Into(ivUser);
            chatList = FindViewById<ListView>(Resource.Id.chatList);
            getChat();
        }

        private async void getChat()
        {
            try
            {
                Token userToken = Utility.GetToken();
                MessageApiService messageService = new MessageApiService();
                List<MessageHistory> history = await messageService.loadChat(userToken.access_token, userId);
                // The server answers with a list of histories; only the first is shown, and an
                // empty answer gives an empty list rather than an exception.
                List<Conversation_list> rows = history.Count > 0 ? history.First().conversation_list : new List<Conversation_list>();
                chatList.Adapter = new ChatAdapter(this, rows, userToken.userName);
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            }
        }
    }
}
