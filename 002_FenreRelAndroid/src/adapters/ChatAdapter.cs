/*
 * A ListView adapter that draws one chat message per row. A message whose sender_id equals
 * loggedInUser goes in the send section, and any other message goes in the receive section. A
 * message that Common.checkIfAttachment flags shows as a 200x200 thumbnail loaded from API_URL +
 * "/media/chat/", using a "_thumb.jpg" file for videos. Other messages show as text. Tapping a
 * thumbnail opens FullScreenImageViewer or FullScreenVideoPlayer with the full media URL under the
 * extra "aa". Rows are recycled through a ViewHolder kept in each view's Tag. Received rows copy
 * the avatar from the static ChattingScreen.ivUser.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using FenreRel.Core;
using FenreRel.Core.Model;
using Com.Solbetix.Emoji;
using Com.Solbetix.Emoji.One;
using Refractored.Controls;
using Square.Picasso;

namespace FenreRelAndroid.adapters
{

    public class ChatAdapter : BaseAdapter<Conversation_list>
    {

        Activity context;
        List<Conversation_list> conversation_lists;
        string loggedInUser;
        public ChatAdapter(Activity context, List<Conversation_list> conversation_lists, string loggedInUser)
        {
            this.context = context;
            this.conversation_lists = conversation_lists;
            this.loggedInUser = loggedInUser;
            // The EmojiOne provider is installed each time an adapter is constructed, which is
            // before any row's emoji views are inflated.
            EmojiManager.Install(new EmojiOneProvider());
        }

        /// <summary>
        /// The indexer and Count read the list passed in directly, with no copy.
        /// </summary>
        public override Conversation_list this[int position]
        {
            get { return conversation_lists[position]; }
        }

        public override int Count
        {
            get { return conversation_lists.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        /// <summary>
        /// The holder derives from Java.Lang.Object so it can be stored in View.Tag, which holds
        /// Java objects.
        /// </summary>
        class ViewHolder : Java.Lang.Object
        {
            public CircleImageView profile_pic;
            public EmojiEditText receiverText;
            public EmojiEditText senderText; 
            public TextView textTimeReceiver;
            public TextView senderTime;
            public ImageView senderImage;
            public ImageView receiverImage;
            public ImageView readStatus;
            public LinearLayout ll_send, ll_receive;
            /// <summary>
            /// These fields keep the current click lambdas so each rebind can unsubscribe the old
            /// one first.
            /// </summary>
            public EventHandler senderImageClickHandler, receiverImageClickHandler;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder viewHolder = null;
            // The inflater is fetched on every call, although it is only used when convertView is
            // null.
            LayoutInflater layoutInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            if (convertView == null)
            {

                convertView = layoutInflater.Inflate(Resource.Layout.chat_row, null);
                viewHolder = new ViewHolder();
                viewHolder.textTimeReceiver = (TextView)convertView.FindViewById(Resource.Id.textTimeReceiver);
                viewHolder.senderTime = (TextView)convertView.FindViewById(Resource.Id.sender_time);
                viewHolder.profile_pic = (CircleImageView)convertView.FindViewById(Resource.Id.profile_pic);
                viewHolder.receiverText = (EmojiEditText)convertView.FindViewById(Resource.Id.text_receiver);
                viewHolder.senderText = (EmojiEditText)convertView.FindViewById(Resource.Id.text_sender);
                viewHolder.senderImage = (ImageView)convertView.FindViewById(Resource.Id.senderImage);
                viewHolder.receiverImage = (ImageView)convertView.FindViewById(Resource.Id.receiverImage);
                viewHolder.readStatus = (ImageView)convertView.FindViewById(Resource.Id.readStatus);
                viewHolder.ll_receive = (LinearLayout)convertView.FindViewById(Resource.Id.ll_receive);
                viewHolder.ll_send = (LinearLayout)convertView.FindViewById(Resource.Id.ll_send);
                // The holder is saved in the Tag, so the reuse branch gets the cached views back
                // without calling FindViewById again.
                convertView.Tag = viewHolder;
            }
            else
            {
                viewHolder = (ViewHolder)convertView.Tag;
            }

            Conversation_list chatMessage = conversation_lists[position];
            // This is an ordinal string comparison. A message with a different or null sender_id
            // is drawn as received.
            if (chatMessage.sender_id == loggedInUser)
            {
                viewHolder.ll_send.Visibility = ViewStates.Visible;
                viewHolder.ll_receive.Visibility = ViewStates.Gone;
                if (Common.checkIfAttachment(chatMessage.message))
                {
                    viewHolder.senderImage.Visibility = ViewStates.Visible;
                    bool isVideo = Common.checkIfVideo(chatMessage.message);
                    string fileName = chatMessage.message;
                    if (isVideo)
                    {
                        // A video shows its thumbnail file instead. For example, "a/clip.mp4"
                        // becomes "clip_thumb.jpg", with the directory part dropped. Images keep
                        // the whole message as the file name.
                        fileName = System.IO.Path.GetFileNameWithoutExtension(chatMessage.message) + "_thumb.jpg";
                    }
                    try
                    {
                        // A Picasso failure here is swallowed, so the row keeps its layout without
                        // the new image.
                        string newUrl = EnvironmentSetting.API_URL + "/media/chat/" + fileName;
                        Picasso.With(context)
                            .Load(newUrl)
                            .Resize(200, 200)
                            .CenterCrop()
                            .Into(viewHolder.senderImage);
                    }
                    catch (Exception ex)
                    {
                    }
                    // Each view outside this message type is set to Gone. A recycled row that last
                    // showed another type would otherwise keep that type's views visible.
                    viewHolder.receiverImage.Visibility = ViewStates.Gone;
                    viewHolder.senderTime.Text = chatMessage.time;
                    viewHolder.senderTime.Visibility = ViewStates.Visible;
                    viewHolder.senderText.Visibility = ViewStates.Gone;
                    viewHolder.profile_pic.Visibility = ViewStates.Gone;
                    viewHolder.textTimeReceiver.Visibility = ViewStates.Gone;
                    viewHolder.receiverText.Visibility = ViewStates.Gone;
                    viewHolder.readStatus.Visibility = ViewStates.Gone;

                }
                else
                {
                    // The EmojiEditText's background drawable is removed for this sent text.
                    viewHolder.senderText.Background = null;
                    viewHolder.senderImage.Visibility = ViewStates.Gone;
                    viewHolder.receiverImage.Visibility = ViewStates.Gone;
                    viewHolder.senderText.Text = chatMessage.message;
                    viewHolder.senderTime.Text = chatMessage.time;
                    viewHolder.senderText.Visibility = ViewStates.Visible;
                    viewHolder.senderTime.Visibility = ViewStates.Visible;
                    viewHolder.profile_pic.Visibility = ViewStates.Gone;
                    viewHolder.textTimeReceiver.Visibility = ViewStates.Gone;
                    viewHolder.receiverText.Visibility = ViewStates.Gone;
                    viewHolder.readStatus.Visibility = ViewStates.Visible;
                    // The double tick appears only for the exact value "Read". A null read_status
                    // throws here, and nothing in GetView catches it.
                    if (chatMessage.read_status.Equals("Read"))
                    {
                        viewHolder.readStatus.SetImageResource(Resource.Drawable.doubletick);
                    }
                    else
                    {
                        viewHolder.readStatus.SetImageResource(Resource.Drawable.single_tick_iocn);
                    }

                }
            }
            else
            {
                viewHolder.ll_send.Visibility = ViewStates.Gone;
                viewHolder.ll_receive.Visibility = ViewStates.Visible;
                // The avatar is taken from the static image view on ChattingScreen. When its
                // drawable is null, profile_pic keeps whatever a previous bind left on it.
                if (ChattingScreen.ivUser.Drawable != null)
                {
                    viewHolder.profile_pic.SetImageDrawable(ChattingScreen.ivUser.Drawable);
                }

                if (Common.checkIfAttachment(chatMessage.message))
                {
                    viewHolder.receiverImage.Visibility = ViewStates.Visible;
                    string fileName = chatMessage.message;
                    // Received attachments use the same thumbnail naming and URL rules as sent
                    // ones.
                    if (Common.checkIfVideo(chatMessage.message))
                    {
                        fileName = System.IO.Path.GetFileNameWithoutExtension(chatMessage.message) + "_thumb.jpg";
                    }

                    try
                    {
                        string newUrl = EnvironmentSetting.API_URL + "/media/chat/" + fileName;
                        Picasso.With(context)
                            .Load(newUrl)
                            .Resize(200, 200)
                            .CenterCrop()
                            .Into(viewHolder.receiverImage);
                    }
                    catch (Exception ex)
                    {

                    }
                    viewHolder.senderImage.Visibility = ViewStates.Gone;
                    viewHolder.receiverImage.Visibility = ViewStates.Visible;
                    viewHolder.textTimeReceiver.Text = chatMessage.time;
                    viewHolder.textTimeReceiver.Visibility = ViewStates.Visible;
                    // The avatar is hidden for received attachments and shown only for received
                    // text, at the branch below.
                    viewHolder.profile_pic.Visibility = ViewStates.Gone;
                    viewHolder.receiverText.Visibility = ViewStates.Gone;
                    viewHolder.senderText.Visibility = ViewStates.Gone;
                    viewHolder.senderTime.Visibility = ViewStates.Gone;
                    viewHolder.readStatus.Visibility = ViewStates.Gone;

                }
                else
                {
                    // As on the send side, the text field's background drawable is removed.
                    viewHolder.receiverText.Background = null;
                    viewHolder.textTimeReceiver.Text = chatMessage.time;
                    viewHolder.receiverText.Text = chatMessage.message;
                    viewHolder.textTimeReceiver.Visibility = ViewStates.Visible;
                    viewHolder.receiverText.Visibility = ViewStates.Visible;
                    viewHolder.profile_pic.Visibility = ViewStates.Visible;
                    viewHolder.senderText.Visibility = ViewStates.Gone;
                    viewHolder.senderTime.Visibility = ViewStates.Gone;
                    viewHolder.senderImage.Visibility = ViewStates.Gone;
                    viewHolder.receiverImage.Visibility = ViewStates.Gone;
                    viewHolder.readStatus.Visibility = ViewStates.Gone;

                }
            }
            // Both timestamp labels end up hidden on every row, whatever the branches above set.
            // Their Text still holds the time.
            viewHolder.senderTime.Visibility = ViewStates.Gone;
            viewHolder.textTimeReceiver.Visibility = ViewStates.Gone;
            // The old handler is removed before the new one is attached. The new lambda captures
            // this row's chatMessage, so a recycled view opens the message it currently shows.
            viewHolder.senderImage.Click -= viewHolder.senderImageClickHandler;
            viewHolder.senderImageClickHandler = (sender, e) =>
            {
                // The image check runs before the video check. If the message is neither, the tap
                // does nothing. The URL uses the full message, not the thumbnail name.
                if (Common.checkIfImage(chatMessage.message))
                {
                    string path = EnvironmentSetting.API_URL + "/media/chat/" + chatMessage.message;
                    Intent intent = new Intent(context, typeof(FullScreenImageViewer));
                    // The URL travels under the key "aa". The receiving screen must read that same
                    // key.
                    intent.PutExtra("aa", path);
                    context.StartActivity(intent);
                }
                else if (Common.checkIfVideo(chatMessage.message))
                {
                    string path = EnvironmentSetting.API_URL + "/media/chat/" + chatMessage.message;
                    Intent intent = new Intent(context, typeof(FullScreenVideoPlayer));
                    intent.PutExtra("aa", path);
                    context.StartActivity(intent);
                }
            };
            viewHolder.senderImage.Click += viewHolder.senderImageClickHandler;
            // The receive-side thumbnail gets the same remove, reassign and attach sequence, with
            // the same image and video rules.
            viewHolder.receiverImage.Click -= viewHolder.receiverImageClickHandler;
            viewHolder.receiverImageClickHandler = (sender, e) =>
            {
                if (Common.checkIfImage(chatMessage.message))
                {
                    string path = EnvironmentSetting.API_URL + "/media/chat/" + chatMessage.message;
                    Intent intent = new Intent(context, typeof(FullScreenImageViewer));
                    intent.PutExtra("aa", path);
                    context.StartActivity(intent);
                }
                else if (Common.checkIfVideo(chatMessage.message))
                {
                    string path = EnvironmentSetting.API_URL + "/media/chat/" + chatMessage.message;
                    Intent intent = new Intent(context, typeof(FullScreenVideoPlayer));
                    intent.PutExtra("aa", path);
                    context.StartActivity(intent);
                }
            };
            viewHolder.receiverImage.Click += viewHolder.receiverImageClickHandler;
            return convertView;
        }

    }
}
