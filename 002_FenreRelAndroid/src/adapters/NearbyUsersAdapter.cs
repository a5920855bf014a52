/*
 * Binds a list of User_list records to RecyclerView rows, one inflated laypit_nearby_user layout
 * per row, with view lookups cached in NearbyUsersAdapterViewHolder. Each bind sets the photo,
 * text fields and visibility flags, then replaces the row's click handler. Tapping a row opens
 * ProfileScreenActivity when the row's email matches the stored token's user name, and otherwise
 * opens ListDetailsScreen with the user's fields passed as intent extras.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using FenreRel.Core.Model;
using FenreRel.Core;
using Android.App;

namespace FenreRelAndroid.adapters
{
    public class NearbyUsersAdapter : RecyclerView.Adapter
    {
        Context context;
        LayoutInflater inflater = null;
        Activity activity;
        String current;
        String imageUrl;
        RecyclerView mRecyclerView;
        List<User_list> arrayList = new List<User_list>();
        public NearbyUsersAdapter(Context context, List<User_list> arrayList)
        {
            this.context = context;
            inflater = LayoutInflater.From(context);
            this.arrayList = arrayList;
            // The context must be an Activity, because the cast throws InvalidCastException for
            // any other kind of context.
            activity = (Activity)context;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView adds the row view to its parent itself.
            View itemView = inflater.Inflate(Resource.Layout.laypit_nearby_user,parent,false);
            NearbyUsersAdapterViewHolder holder = new NearbyUsersAdapterViewHolder(itemView);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder1, int position)
        {
            try
            {
                var holder = holder1 as NearbyUsersAdapterViewHolder;
                var current = arrayList[position];

                var b = new Picasso.Builder(context);

                // The full URL is written back into the record, and the StartsWith check keeps a
                // second bind from adding the prefix again. A null name becomes API_URL +
                // "/media/user/" + UserID + "/", because concatenating a null string adds nothing.
                if (current.MainProfileImage == null || !current.MainProfileImage.StartsWith(EnvironmentSetting.API_URL))
                {
                    current.MainProfileImage = EnvironmentSetting.API_URL + "/media/user/" + current.UserID + "/" + current.MainProfileImage;
                }
                
                Picasso.With(context).Load(current.MainProfileImage).Resize(240, 240).CenterCrop().Into(holder.homeIcon);

                holder.nameText.Text = current.Name;
                holder.ageText.Text = current.Age;
                holder.distanceText.Text = current.Distance;
                holder.distance_city_name.Text =  Utility.GetCityName(current.City);

                // Holders are reused across positions, so both views are made visible first and
                // then hidden only where this record calls for it.
                holder.distanceText.Visibility = ViewStates.Visible;
                holder.distance_city_name.Visibility = ViewStates.Visible;

                // A distance of "-1" or "0" hides the distance and the city together, while an
                // empty city hides only the city.
                if (current.Distance == "-1" || current.Distance == "0")
                {
                    holder.distanceText.Visibility = ViewStates.Gone;
                    holder.distance_city_name.Visibility = ViewStates.Gone;
                }

                if (string.IsNullOrEmpty(current.City))
                {
                    holder.distance_city_name.Visibility = ViewStates.Gone;
                }

                // The badge starts hidden and appears only when the validation code still has
                // characters after trimming.
                holder.home_verify.Visibility = ViewStates.Gone;
                

                if (!string.IsNullOrEmpty(current.UserValidationCode?.Trim()))
                {
                    holder.home_verify.Visibility = ViewStates.Visible;
                }

                holder.description1.Text = current.Appearance1;
                holder.description2.Text = current.Appearance2;
                holder.description3.Text = current.Appearance3;
                holder.description4.Text = current.Appearance4;

                // Removing the handler from the previous bind keeps a reused holder from firing
                // the handlers of earlier records as well.
                if (holder.layoutClickHandler != null)
                {
                    holder.homeLayout.Click -= holder.layoutClickHandler;
                }
                holder.layoutClickHandler = (sender, EventArgs) =>
                {
                    var token = Utility.GetToken();
                    // The token is read at tap time, so the check uses whoever is signed in when
                    // the row is tapped.
                    if (token != null && token.userName == current.Email)
                    {
                        activity.StartActivity(typeof(ProfileScreenActivity));
                    }
                    else
                    {
                        var intent = new Intent(activity, typeof(ListDetailsScreen));
                        intent.PutExtra("id", current.UserID);
                        intent.PutExtra("name", current.Name);
                        intent.PutExtra("email", current.Email);
                        intent.PutExtra("image", current.MainProfileImage);
                        intent.PutExtra("deviceId", current.DeviceID);
                        intent.PutExtra("validationCode", current.UserValidationCode);
                        intent.PutExtra("age", current.Age);
                        intent.PutExtra("city", current.City);
                        intent.PutExtra("distance", current.Distance);
                        intent.PutExtra("describe1", current.Describe1);
                        intent.PutExtra("describe2", current.Describe2);
                        intent.PutExtra("describe3", current.Describe3);
                        intent.PutExtra("describe4", current.Describe4);
                        intent.PutExtra("appearance1", current.Appearance1);
                        intent.PutExtra("appearance2", current.Appearance2);
                        intent.PutExtra("appearance3", current.Appearance3);
                        intent.PutExtra("appearance4", current.Appearance4);
                        activity.StartActivity(intent);
                    }
                };
                holder.homeLayout.Click += holder.layoutClickHandler;
            }
            catch (Exception)
            {
                int i = 0;
            }
            
        }

        void mMainView_Click(object sender, EventArgs e)
        {
        }

        public override int ItemCount
        {
            get
            {
                return arrayList.Count;
            }
        }

        public override long GetItemId(int position)
        {
            // The stable id is simply the position, so it moves with the row when the list
            // changes.
            return position;
        }
    }
}
