/*
 * Shows a nearby member from intent extras, with their photos from the server. getImages builds
 * one media URL per photo and records in ImagesVerified whether that photo is the verified main
 * photo. It makes one page dot visible per photo, then fills the pager and selects page 0 by hand.
 * The page listener is handed this screen, and the badge for the page in view follows the matching
 * ImagesVerified entry.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using FenreRel.Core;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using FenreRelAndroid.adapters;

namespace FenreRelAndroid
{
    /// <summary>
    /// A nearby member's details from the extras, with the member's photos from the server in the
    /// pager, its page dots and the verified badge of the page shown.
    /// </summary>
    [Activity(Label = "ListDetailsScreen", Name = "fenreRelAndroid.listDetailsScreen")]
    public class ListDetailsScreen : Activity
    {
        public ImageView profile_verify;
        /// <summary>
        /// One entry per photo page; a page's badge shows when its entry has a MainProfileImage,
        /// which is the case for a verified member's main photo.
        /// </summary>
        public List<User_list> ImagesVerified = new List<User_list>();
        ViewPager viewPager;
        PageCahngeListnerListDetail pageListener;
        /// <summary>
        /// The member's numeric id, sent to GetUserImages as text.
        /// </summary>
        long userId;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ListDetailsScreen);
            Bundle extras = Intent.Extras;
            userId = extras.GetLong("id");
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
            pageListener = new PageCahngeListnerListDetail(this, this);
            viewPager.AddOnPageChangeListener(pageListener);
            // The member counts as verified when the validationCode extra is non-empty; the image
            // extra is the main photo's URL to compare against.
            getImages(extras.GetString("image"), !string.IsNullOrEmpty(extras.GetString("validationCode")));
        }

        private async void getImages(string mainImage, bool verified)
        {
            try
            {
                Token userToken = Utility.GetToken();
                ListingDataService service = new ListingDataService();
                GetImagesModel images = await service.GetUserImages(userId.ToString(), userToken.access_token);
                for (int i = 0; i < images.profile_pic_list.Count; i++)
                {
                    Profile_pic_list pic = images.profile_pic_list[i];
                    string url = EnvironmentSetting.API_URL + "/media/user/" + pic.user_id + "/" + pic.image;
                    // Only an exact URL match counts. With verified true and mainImage equal to
                    // the URL built for the second photo, entry 1 gets that URL and the others get
                    // null. When the member is not verified, every entry is null.
                    ImagesVerified.Add(new User_list { MainProfileImage = verified && url == mainImage ? url : null });
                    // The dot id is found by name through reflection, dot1 for the first photo.
                    // With more photos than dotN ids, GetField returns null, the call throws, and
                    // the catch shows a toast before the pager is filled.
                    FindViewById((int)typeof(Resource.Id).GetField("dot" + (i + 1)).GetValue(null)).Visibility = ViewStates.Visible;
                }
                viewPager.Adapter = new AndroidImageAdapter(this, images);
                if (images.profile_pic_list.Count > 0)
                {
                    // Called by hand so the first page's handling runs without waiting for a
                    // swipe.
                    pageListener.OnPageSelected(0);
                }
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            }
        }
    }
}
