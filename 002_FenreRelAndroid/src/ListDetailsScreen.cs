using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using FenreRel.Core.Model;

namespace FenreRelAndroid
{
    /// <summary>
    /// A nearby member's details from the extras, with the photo pager, its page dots and the
    /// verified badge of the page shown.
    /// </summary>
    [Activity(Label = "ListDetailsScreen", Name = "fenreRelAndroid.listDetailsScreen")]
    public class ListDetailsScreen : Activity
    {
        public ImageView profile_verify;
        /// <summary>
        /// One entry per photo page; a page's badge shows when its entry has a MainProfileImage.
        /// </summary>
        public List<User_list> ImagesVerified = new List<User_list>();
        ViewPager viewPager;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ListDetailsScreen);
            Bundle extras = Intent.Extras;
            FindViewById<TextView>(Resource.Id.nameText).Text = extras.GetString("name");
            FindViewById<TextView>(Resource.Id.ageText).Text = extras.GetString("age");
            FindViewById<TextView>(Resource.Id.distanceText).Text = extras.GetString("distance");
            FindViewById<TextView>(Resource.Id.distance_city_name).Text = Utility.GetCityName(extras.GetString("city"));
            FindViewById<TextView>(Resource.Id.description1).Text = extras.GetString("describe1");
            FindViewById<TextView>(Resource.Id.description2).Text = extras.GetString("describe2");
            FindViewById<TextView>(Resource.Id.description3).Text = extras.GetString("describe3");
            FindViewById<TextView>(Resource.Id.description4).Text = extras.GetString("describe4");
            profile_verify = FindViewById<ImageView>(Resource.Id.profile_verify);
            viewPager = FindViewById<ViewPager>(Resource.Id.viewPager);
            viewPager.AddOnPageChangeListener(new PageCahngeListnerListDetail(this, this));
        }
    }
}
