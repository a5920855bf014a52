/*
 * A RecyclerView adapter for the message inbox. Each row shows a conversation partner's avatar,
 * name, latest message text and time. Binding normalises the avatar URL against
 * EnvironmentSetting.API_URL and loads it with Picasso. A row tap opens ChattingScreen and the
 * info button opens UserInfoScreen, each with id, name and image extras. The info button is hidden
 * for an "Unregistered" account. The context must be an Activity, because the constructor casts
 * it.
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
    public class MessageInboxAdapter : RecyclerView.Adapter
    {
       
        Context context;
        private LayoutInflater inflater;
        List<MessageHistoryModel> arrayList = new List<MessageHistoryModel>();
        Activity activity;
        string currentUserId;
        Token userTOken;
       
       
        public MessageInboxAdapter(Context context, List<MessageHistoryModel> arrayList,Token userTOken)
        {
            this.context = context;
            // The inflater is taken once from the context and reused for every row.
            this.inflater = Android.Views.LayoutInflater.From(context);
            this.arrayList = arrayList;
            this.activity = (Activity)context;
            this.userTOken = userTOken;
            // The emoji provider is installed before any row's EmojiTextView is inflated.
            EmojiManager.Install(new EmojiOneProvider());
        }
        
        
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View view = this.inflater.Inflate(Resource.Layout.MessageAdapter, parent, false);
            MessageAdapterListViewHolder messageAdapterListViewHolder = new MessageAdapterListViewHolder(view);
            
            return messageAdapterListViewHolder;
        }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder1, int position)
        {
            try
            {
                MessageAdapterListViewHolder holder = holder1 as MessageAdapterListViewHolder;
                MessageHistoryModel friendsModel = arrayList[position];
                // Relative image paths get API_URL + "/" prefixed, while paths already under it
                // are kept. A null image becomes API_URL + "/".
                string imageUrl = friendsModel.image != null && friendsModel.image.StartsWith(EnvironmentSetting.API_URL + "/")
                    ? friendsModel.image
                    : EnvironmentSetting.API_URL + "/" + friendsModel.image;
                // The normalised URL is saved to the model, so rebinding does not prefix it twice
                // and the extras below carry the full URL.
                friendsModel.image = imageUrl;
                Picasso.With(context)
                    .Load(imageUrl)
                    .Resize(240, 240)
                    .CenterCrop()
                    .Into(holder.imageView);
                holder.messageFrom.Text = friendsModel.name;
                holder.messageText.Text = friendsModel.Message;
                holder.dateAndtimeText.Text = friendsModel.CreatedOnString;
                // The unread indicator is hidden on every row.
                holder.unreadedMessage.Visibility = ViewStates.Gone;
                // The old handler is removed before the new lambda is attached. The lambda
                // captures this bind's friendsModel, so a recycled holder opens the right
                // conversation.
                holder.homeLayout.Click -= holder.layoutClickHandler;
                holder.layoutClickHandler = (sender1, e1) => {
                    Intent intent = new Intent(context, typeof(ChattingScreen));
                    intent.PutExtra("id", friendsModel.UserID);
                    intent.PutExtra("name", friendsModel.name);
                    intent.PutExtra("image", friendsModel.image);
                    context.StartActivity(intent);
                };
                holder.homeLayout.Click += holder.layoutClickHandler;
                holder.infoClick.Click -= holder.infoClickHandler;
                holder.infoClickHandler = (sender1, e1) => {
                    Intent intent = new Intent(context, typeof(UserInfoScreen));
                    intent.PutExtra("id", friendsModel.UserID);
                    intent.PutExtra("name", friendsModel.name);
                    intent.PutExtra("image", friendsModel.image);
                    context.StartActivity(intent);
                };
                holder.infoClick.Click += holder.infoClickHandler;
                // Only the exact, case-sensitive value "Unregistered" hides the info button.
                if (userTOken.accStatus == "Unregistered")
                {
                    holder.infoClick.Visibility = ViewStates.Gone;
                }
            }
            catch(Exception ex)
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
    /// The holder looks up the row's views once and keeps the current click handlers for
    /// unsubscribing. The message text goes into an EmojiTextView found under the text_sender id.
    /// </summary>
    class MessageAdapterListViewHolder : RecyclerView.ViewHolder
    {
        public LinearLayout homeLayout;
        public RelativeLayout infoClick;
        public EmojiTextView messageText;
        public TextView messageFrom;
        public TextView dateAndtimeText;
        public ImageView imageView;
        public ImageView unreadedMessage;
        public EventHandler layoutClickHandler, infoClickHandler;

        public MessageAdapterListViewHolder(View itemView) : base(itemView)
        {
            imageView = (ImageView)itemView.FindViewById(Resource.Id.imageView);
            unreadedMessage = (ImageView)itemView.FindViewById(Resource.Id.unreadedMessage);
            homeLayout = (LinearLayout)itemView.FindViewById(Resource.Id.homeLayout);
            infoClick = (RelativeLayout)itemView.FindViewById(Resource.Id.infoClick);
            messageFrom = (TextView)itemView.FindViewById(Resource.Id.call_from);
            messageText = (EmojiTextView)itemView.FindViewById(Resource.Id.text_sender);
            dateAndtimeText = (TextView)itemView.FindViewById(Resource.Id.dateAndtime);
        }

    }
}
