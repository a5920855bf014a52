/*
 * Shows the members nearby, fetched with the stored access token, in a vertical RecyclerView, and
 * wires four buttons to the call history, inbox, password and FAQ screens. Through BaseActivity it
 * also binds to GalvaliaService. Once bound, it starts the member's client under the user name
 * from the token if the client has not started.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Widget;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using FenreRelAndroid.adapters;

namespace FenreRelAndroid
{
    /// <summary>
    /// The members nearby, and the way to the call history, the message inbox, the password change
    /// and the FAQ. Starts the member's Galvalia client so that calls can come in.
    /// </summary>
    [Activity(Label = "HomeScreen", Name = "fenreRelAndroid.homeScreen")]
    public class HomeScreen : BaseActivity
    {
        Token userToken;
        RecyclerView nearbyRecycler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.home);
            // The token is read before the service can connect: the bind callback is delivered on
            // the main thread after OnCreate returns, so OnServiceConnected finds userToken set.
            userToken = Utility.GetToken();
            nearbyRecycler = FindViewById<RecyclerView>(Resource.Id.recyclerViewNearby);
            nearbyRecycler.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
            FindViewById<Button>(Resource.Id.button_CallHistory).Click += delegate { StartActivity(typeof(CallHistoryScreen)); };
            FindViewById<Button>(Resource.Id.button_Messages).Click += delegate { StartActivity(typeof(MessageInboxScreen)); };
            FindViewById<Button>(Resource.Id.button_ChangePassword).Click += delegate { StartActivity(typeof(ForgetPassword)); };
            FindViewById<Button>(Resource.Id.button_Faq).Click += delegate { StartActivity(typeof(FaqScreen)); };
            getNearbyUsers();
        }

        protected override void OnServiceConnected()
        {
            // IsStarted is false while a client is still starting; StartClient then does nothing
            // because the client already exists.
            if (!GetGalvaliaServiceInterface().IsStarted())
            {
                GetGalvaliaServiceInterface().StartClient(userToken.userName);
            }
        }

        private async void getNearbyUsers()
        {
            try
            {
                ListingDataService service = new ListingDataService();
                List<User_list> users = await service.GetNearbyUsers(userToken.access_token);
                // A failed request shows a toast and leaves the list without an adapter.
                nearbyRecycler.SetAdapter(new NearbyUsersAdapter(this, users));
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            }
        }
    }
}
