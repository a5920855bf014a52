/*
 * Caches the child views of one nearby-user row so that NearbyUsersAdapter can fill them without
 * searching the layout again. The constructor resolves every view by resource id once, and the
 * holder is reused for each record the RecyclerView binds to it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using FenreRel.Core.Model;
using Square.Picasso;

namespace FenreRelAndroid.adapters
{
    class NearbyUsersAdapterViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// Verification badge, which the adapter shows only for users who have a non-blank
        /// validation code.
        /// </summary>
        public ImageView home_verify;

        public ImageView homeIcon;
        public ImageView homeAdd;
        public ImageView homeSub;
        public ImageView homeAddItem;
        public ImageView homeSeeCart;

        public LinearLayout homeLayout;

        public TextView distanceText;
        public TextView tv_phototaken_time;
        public TextView tv_listed_on_time_info;
        public TextView distance_city_name;
        public TextView nameText;
        public TextView ageText;

        public TextView description1;
        public TextView description2;
        public TextView description3;
        public TextView description4;

        /// <summary>
        /// Holds the click handler attached on the last bind, so the adapter can remove it from
        /// homeLayout before attaching the handler for the next record.
        /// </summary>
        public EventHandler layoutClickHandler;

        public NearbyUsersAdapterViewHolder(View itemView) : base(itemView)
        {
            home_verify = itemView.FindViewById<ImageView>(Resource.Id.home_verify);
            homeLayout = itemView.FindViewById<LinearLayout>(Resource.Id.homeLayout);
            homeIcon = itemView.FindViewById<ImageView>(Resource.Id.homeIcon);
            distanceText = itemView.FindViewById<TextView>(Resource.Id.distanceText);
            distance_city_name = itemView.FindViewById<TextView>(Resource.Id.distance_city_name);
            tv_listed_on_time_info = itemView.FindViewById<TextView>(Resource.Id.tv_listed_on_time_info);
            tv_phototaken_time = itemView.FindViewById<TextView>(Resource.Id.tv_phototaken_time);
            nameText = itemView.FindViewById<TextView>(Resource.Id.nameText);
            ageText = itemView.FindViewById<TextView>(Resource.Id.ageText);
            description1 = itemView.FindViewById<TextView>(Resource.Id.description1);
            description2 = itemView.FindViewById<TextView>(Resource.Id.description2);
            description3 = itemView.FindViewById<TextView>(Resource.Id.description3);
            description4 = itemView.FindViewById<TextView>(Resource.Id.description4);

            // Both time labels are hidden once at creation, and nothing in the adapter makes them
            // visible again, so they stay hidden for every record this holder shows.
            tv_phototaken_time.Visibility = ViewStates.Gone;
            tv_listed_on_time_info.Visibility = ViewStates.Gone;
        }

    }
}
