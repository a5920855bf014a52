/*
 * A RecyclerView adapter for the call history list. Each row inflates the CallingAdapter layout
 * into a holder that caches its views. Binding loads the caller's avatar with Picasso from a URL
 * under EnvironmentSetting.API_URL, then shows the name with a repeat count, a missed, outgoing or
 * incoming icon, and the time text. A row tap asks the hosting CallHistoryScreen to place a call.
 * The info button opens UserInfoScreen with id, name and image extras. The context passed in must
 * be an Activity, and row taps also require it to be a CallHistoryScreen.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using FenreRel.Core;
using FenreRel.Core.Model;
using Com.Solbetix.Emoji;
using Com.Solbetix.Emoji.One;
using Square.Picasso;
using Android.Support.V7.Widget;
using Android.App;
using Android.Widget;

namespace FenreRelAndroid.adapters
{
    public class CallHistoryAdapter : RecyclerView.Adapter
    {

        Context context;
        private LayoutInflater inflater;
        /// <summary>
        /// The constructor replaces this with the caller's list, so the adapter reads that same
        /// list object.
        /// </summary>
        List<tblCallLogModel> arrayList =  new List<tblCallLogModel>();
        Activity activity;
        Token userTOken;

        public CallHistoryAdapter(Context context, List<tblCallLogModel> arrayList, Token userTOken)
        {
            this.context = context;
            this.inflater = Android.Views.LayoutInflater.From(context);
            this.arrayList = arrayList;
            // The cast throws InvalidCastException when the context is not an Activity.
            this.activity = (Activity)context;
            this.userTOken = userTOken;
           
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // attachToRoot is false because RecyclerView adds the row itself. The parent is only
            // used for layout parameters.
            View view = this.inflater.Inflate(Resource.Layout.CallingAdapter, parent, false);
            CallingAdapterListViewHolder callingAdapterListViewHolder = new CallingAdapterListViewHolder(view);

            return callingAdapterListViewHolder;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder1, int position)
        {
            try
            {
                CallingAdapterListViewHolder holder = holder1 as CallingAdapterListViewHolder;
                tblCallLogModel callLogModel = arrayList[position];
                // Relative paths get the API root prefixed. For example, "u/5.png" becomes API_URL
                // + "/u/5.png". A path already starting with API_URL + "/" is kept as is, and a
                // null image becomes just API_URL + "/".
                string imageUrl = callLogModel.image != null && callLogModel.image.StartsWith(EnvironmentSetting.API_URL + "/")
                    ? callLogModel.image
                    : EnvironmentSetting.API_URL + "/" + callLogModel.image;
                // The full URL is written back to the model, so later binds do not prefix it twice
                // and the click extras carry the full URL.
                callLogModel.image = imageUrl;
                Picasso.With(context)
                    .Load(imageUrl)
                    .Resize(240, 240)
                    .CenterCrop()
                    .Into(holder.imageView);

                // With name N and Count 3, the text reads "N (3)". A count of 1 or less shows the
                // name alone.
                if (callLogModel.Count > 1)
                {
                    holder.callFrom.Text = callLogModel.name + " ("+callLogModel.Count+")";
                }
                else {
                    holder.callFrom.Text = callLogModel.name;
                }
                    // Missed is checked first, so a missed call shows the missed icon even if
                    // IsOutgoing is set.
                    if (callLogModel.MissedCall)
                {
                    holder.callingStatus.SetImageResource(Resource.Drawable.ic_missed_call);
                }
                else if (callLogModel.IsOutgoing)
                {
                    holder.callingStatus.SetImageResource(Resource.Drawable.ic_outgoing_call);
                }
                else
                {
                    holder.callingStatus.SetImageResource(Resource.Drawable.ic_incomming_call);
                }
                holder.dateAndtimeText.Text = callLogModel.DateTimeString;
                // The previous lambda is removed before a new one is attached. Without this, a
                // recycled holder would pile up handlers that still act on rows bound earlier.
                holder.homeLayout.Click -= holder.layoutClickHandler;
                // The lambda captures the callLogModel of this bind, so the tap uses the row
                // currently shown.
                holder.layoutClickHandler = (sender1, e1) => {

                    ((CallHistoryScreen)context).openPlaceCallActivity(callLogModel.name, callLogModel.callerID,callLogModel.image);
                   
                };
                holder.homeLayout.Click += holder.layoutClickHandler;
                holder.infoClick.Click -= holder.infoClickHandler;
                holder.infoClickHandler = (sender1, e1) => {
                    Intent intent = new Intent(context, typeof(UserInfoScreen));
                    intent.PutExtra("id", callLogModel.UserID);
                    intent.PutExtra("name", callLogModel.name);
                    intent.PutExtra("image", callLogModel.image);
                    context.StartActivity(intent);
                };
                holder.infoClick.Click += holder.infoClickHandler;
                // The comparison is an exact, case-sensitive string match.
                if (userTOken.accStatus == "Unregistered")
                {
                    holder.infoClick.Visibility = ViewStates.Gone;
                }
            }
            catch (Exception ex)
            {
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
        /// <summary>
        /// The item id is simply the position.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
    }
    /// <summary>
    /// The holder looks up the row's views once. It also keeps the current click handlers so the
    /// adapter can unsubscribe them on rebind.
    /// </summary>
    class CallingAdapterListViewHolder : RecyclerView.ViewHolder
    {
        
        public LinearLayout homeLayout;
        public RelativeLayout infoClick;
        public TextView callFrom;
        public TextView dateAndtimeText;
        public ImageView imageView;
        public ImageView callingStatus;
        public EventHandler layoutClickHandler, infoClickHandler;

        public CallingAdapterListViewHolder(View itemView) : base(itemView)
        {
            imageView = (ImageView)itemView.FindViewById(Resource.Id.imageView);
            
            homeLayout = (LinearLayout)itemView.FindViewById(Resource.Id.homeLayout);
            infoClick = (RelativeLayout)itemView.FindViewById(Resource.Id.infoClick);
            callFrom = (TextView)itemView.FindViewById(Resource.Id.call_from);
            callingStatus = (ImageView)itemView.FindViewById(Resource.Id.call_status);
            dateAndtimeText = (TextView)itemView.FindViewById(Resource.Id.dateAndtime);
        }

    }
}
