// Stand-in for Android.Widget.VideoView and MediaController: the view keeps its video URI and playing
// state; Start prepares the video on the main looper and tells the prepared listener.
using System;
using Android.Content;
using Android.Media;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class VideoView : View
    {
        MediaPlayer.IOnPreparedListener prepared;
        MediaPlayer.IOnCompletionListener completion;
        MediaPlayer.IOnErrorListener error;

        public VideoView(Context context)
            : base(context)
        {
        }

        public VideoView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public Android.Net.Uri VideoUri { get; private set; }


        public bool IsPlaying { get; private set; }

        /// <summary>
        /// The controller is ignored in this stub, unlike Android's VideoView, which attaches it to
        /// show playback controls.
        /// </summary>
        public void SetMediaController(MediaController controller)
        {
        }

        public void SetVideoURI(Android.Net.Uri uri)
        {
            VideoUri = uri;
        }

        public void SetOnPreparedListener(MediaPlayer.IOnPreparedListener l)
        {
            prepared = l;
        }

        public void SetOnCompletionListener(MediaPlayer.IOnCompletionListener l)
        {
            completion = l;
        }

        public void SetOnErrorListener(MediaPlayer.IOnErrorListener l)
        {
            error = l;
        }

        public void Start()
        {
            if (IsPlaying)
                return;
            IsPlaying = true;
            var player = new MediaPlayer(Context.OwnerPhone);
            var looper = Context.OwnerPhone.MainLooper;
            if (string.IsNullOrEmpty(VideoUri?.ToString()))
                looper.Post(() => { IsPlaying = false; error?.OnError(player, MediaError.Unknown, 0); });
            else
                looper.Post(() => prepared?.OnPrepared(player));
        }
    }

    public partial class MediaController : FrameLayout
    {
        public MediaController(Context context)
            : base(context)
        {
        }


        /// <summary>
        /// Does nothing in this stub, while Android places the controller beside this view.
        /// </summary>
        public void SetAnchorView(View view)
        {
        }
    }
}
