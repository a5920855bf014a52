/*
 * An adapter for an expandable FAQ list. Each ModelFaq is one group showing its Title, with
 * exactly one child row showing its Description. Group and child views are inflated from lst_group
 * and lst_child only when no recycled view is supplied, and are otherwise refilled in place.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using FenreRel.Core.Model;
using System.Collections.Generic;


namespace FenreRelAndroid.adapters
{
    public class ExpandableListViewAdapter : BaseExpandableListAdapter
    {
        private List<ModelFaq> faqList { get; set; }
        private Context context;
        public ExpandableListViewAdapter(Context context, List<ModelFaq> faqList)
        {
            this.context = context;
            this.faqList = faqList;
        }
        public override int GroupCount
        {
            get { return faqList.Count; }
        }
        /// <summary>
        /// The ids are plain positions, so they are reported as not stable.
        /// </summary>
        public override bool HasStableIds
        {
            get { return false; }
        }
        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            // A one-item list is built on each call. childPosition 0 returns the Description. Any
            // other index, or a null faq, which leaves the list empty, throws
            // ArgumentOutOfRangeException.
            var facList = new List<string>();
            ModelFaq faq = faqList[groupPosition];
            if (faq != null)
            {
                facList.Add(faq.Description);
            }
            return facList[childPosition];
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            return childPosition;
        }
        public override int GetChildrenCount(int groupPosition)
        {
            // This always returns 1, which matches the single Description that GetChild can
            // return.
            return 1;
        }
        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {

            if (convertView == null)
            {

                LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                convertView = layoutInflater.Inflate(Resource.Layout.lst_child, null);
            }

            TextView txtListChild = convertView.FindViewById<TextView>(Resource.Id.lblListItem);


            // The Java.Lang.Object from GetChild is converted back to a string for the label.
            string childText = (string)GetChild(groupPosition, childPosition);
            txtListChild.Text = childText;

            return convertView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            // The Title string is returned as a Java.Lang.Object, and GetGroupView converts it
            // back.
            return faqList[groupPosition].Title;
        }

        public override long GetGroupId(int groupPosition)
        {
            return groupPosition;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            if (convertView == null)
            {

                LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                convertView = layoutInflater.Inflate(Resource.Layout.lst_group, null);
            }

            string headerTitle = (string)GetGroup(groupPosition);

            TextView lblListHeader= convertView.FindViewById<TextView>(Resource.Id.lblListHeader);
            lblListHeader.Text = headerTitle;

            return convertView;
        }
        /// <summary>
        /// Returning true lets every child row receive selection and click events.
        /// </summary>
        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }
    }
}
