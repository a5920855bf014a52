/*
 * Loads the FAQ from ListingDataService without a session token and binds the entries to an
 * ExpandableListViewAdapter. A failed request shows a toast and leaves the list without an
 * adapter.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Widget;
using FenreRel.Core.Model;
using FenreRel.Core.Service;
using FenreRelAndroid.adapters;

namespace FenreRelAndroid
{
    /// <summary>
    /// The server's questions and answers in an expandable list.
    /// </summary>
    [Activity(Label = "FaqScreen", Name = "fenreRelAndroid.faqScreen")]
    public class FaqScreen : Activity
    {
        ExpandableListView faqList;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.faq);
            faqList = FindViewById<ExpandableListView>(Resource.Id.faqList);
            getFaqList();
        }

        /// <summary>
        /// Being async void, the load starts and OnCreate returns at once; exceptions are caught
        /// here because nothing awaits this method.
        /// </summary>
        private async void getFaqList()
        {
            try
            {
                ListingDataService service = new ListingDataService();
                List<ModelFaq> faqs = await service.GetFaqList();
                faqList.SetAdapter(new ExpandableListViewAdapter(this, faqs));
            }
            catch (Exception ex)
            {
                Toast.MakeText(this, "Something went wrong", ToastLength.Short).Show();
            }
        }
    }
}
