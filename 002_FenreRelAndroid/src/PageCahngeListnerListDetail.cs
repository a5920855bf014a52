/*
 * Reacts to gallery page changes on a listing detail screen by showing or hiding a verified badge
 * and updating a row of position dots. OnPageSelected first sets the badge from the activity's
 * ImagesVerified list. It then calls activteCurrentDot, which resets the two neighbouring dots and
 * highlights the current one. Each dot view is found by building a resource field name such as
 * dot1 and reading its id through reflection.
 */
using System;
using FenreRel.Core;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Refractored.Controls;
using Object = Java.Lang.Object;
using Android.Support.V4.View;
using Android.Support.V4.Content;
using Android.Graphics;
using FenreRel.Core.Model;

namespace FenreRelAndroid
{
    class PageCahngeListnerListDetail : Object, ViewPager.IOnPageChangeListener
    {
        public ListDetailsScreen activity;
        public int lastPosition = 0;
        private Android.Content.Context _context;
        public PageCahngeListnerListDetail(Android.Content.Context context, ListDetailsScreen activity)
            : base()
        {
            this.activity = activity;
            this._context = context;
        }

        public void OnPageScrollStateChanged(int p0)
        {
        }

        public void OnPageScrolled(int p0, float p1, int p2)
        {
        }

        public void OnPageSelected(int position)
        {
            // The badge is hidden first so that it stays hidden when ImagesVerified has no entry
            // at this position, or when that entry has an empty MainProfileImage.
            activity.profile_verify.Visibility = ViewStates.Gone;
            if (activity.ImagesVerified.Count > position)
            {
                var image = activity.ImagesVerified[position];
                if (!string.IsNullOrEmpty(image.MainProfileImage))
                {
                    activity.profile_verify.Visibility = ViewStates.Visible;
                }
            }

            activteCurrentDot(position);
        }
        public void activteCurrentDot(int position)
        {
            UnActivtePreviousDot(position);
            // Dots are numbered from 1 while pages are numbered from 0, so page 3 lights dot4.
            int id = (int)typeof(Resource.Id).GetField("dot" + (position + 1)).GetValue(null);
            var activity = this._context as Activity;
            var dot = (ImageView)activity.FindViewById(id);
            dot.SetImageResource(Resource.Drawable.page_currentIndicator);
        }
        public void UnActivtePreviousDot(int position)
        {
            // For page 3, previousDot resets dot3 and nextDot resets dot5. Page 0 has no dot to
            // its left, and nextDot stops at dot20.
            var previousDot = position;
            var nextDot = position + 2;
            if (previousDot > 0)
            {
                int id = (int)typeof(Resource.Id).GetField("dot" + position).GetValue(null);
                var activity = this._context as Activity;
                var dot = (ImageView)activity.FindViewById(id);
                dot.SetImageResource(Resource.Drawable.page_Indicator);
            }
            if (nextDot <= 20)
            {
                int id = (int)typeof(Resource.Id).GetField("dot" + nextDot).GetValue(null);
                var activity = this._context as Activity;
                var dot = (ImageView)activity.FindViewById(id);
                dot.SetImageResource(Resource.Drawable.page_Indicator);
            }
        }
    }
}
